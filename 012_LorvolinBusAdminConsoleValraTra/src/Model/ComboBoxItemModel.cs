namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// Content of a ComboBoxItem built by DisplayProcess (ALC/ELC and shutter choices): the text
    /// shown, the enum member chosen and the camera's value for it.
    /// </summary>
    public class ComboBoxItemModel
    {
        public string DisplayMember { get; set; }

        public string SelectedValue { get; set; }

        /// <summary>
        /// the enum member (AlcElcT, AlcT, CameraTitlePosT, ImageRotationT, ...)
        /// </summary>
        public object EnumFiled { get; set; }

        /// <summary>
        /// the camera's value of that member
        /// </summary>
        public string EnumValue { get; set; }

        /// <summary>
        /// the ComboBoxItem shows its content as this text
        /// </summary>
        public override string ToString()
        {
            return this.DisplayMember;
        }
    }
}
