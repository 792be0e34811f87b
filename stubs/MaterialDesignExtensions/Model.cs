// Compile-only stand-in for MaterialDesignExtensions (MaterialDesignExtensions.Model): only the types and members this project's code uses. Not the real library.
namespace MaterialDesignExtensions.Model
{
    /// <summary>One step of a stepper: a header and a content.</summary>
    public interface IStep
    {
        object Header { get; set; }
        object Content { get; set; }
    }

    public class Step : IStep
    {
        public object Header { get; set; }
        public object Content { get; set; }
    }
}
