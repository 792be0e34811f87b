/*
 * Base class for XML setting classes; its virtual Init does nothing, so subclasses override it to
 * set defaults.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Xml
{
    public class XmlDataBase
    {
        /// <summary>
        /// XMLクラス初期化メソッド
        /// </summary>
        public virtual void Init()
        { }
    }
}
