/*
 * Adds nothing for PopMessageInfo beyond BaseBLL; its constructor passes GetType().FullName, here
 * Zendator.LMS.BLL.PopMessage, to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 消息提示表 业务逻辑类PopMessage
    /// PopMessage
    /// </summary>
    public class PopMessage:BaseBLL<PopMessageInfo>
    {
        public PopMessage()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
