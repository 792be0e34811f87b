// Compile-only stand-in for MaterialDesignColors (a dependency of MaterialDesignThemes): the project's code names these namespaces in using directives only. Not the real library.
namespace MaterialDesignColors
{
    internal static class NamespaceHolder
    {
    }
}

namespace MaterialDesignColors.ColorManipulation
{
    internal static class NamespaceHolder
    {
    }
}
