namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>Enumerations shared between views and view models.</summary>
    public static class CommonEnum
    {
        /// <summary>Inputs and outputs of the login user entry view.</summary>
        public enum EntryLoginUserInput
        {
            inpUserName = 0,
            inpPassWord,
            inpVersionUpCheck,
            inpSendAnonData,
            outBtnLoginVisible,
            outSendAnon,
            inpDesignatedNgString,
            inpDesignatedNgStringPW,
        }
    }
}
