namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel
{
    /// <summary>
    /// The fault answer of an on-site learning request (JSON with a "faultstring" field), read by
    /// AI_OnsiteLearnBaseViewModel.GetLearnStatusErrMsg.
    /// </summary>
    public class AiOnsiteJsonData
    {
        public string FaultString { get; set; }
    }
}
