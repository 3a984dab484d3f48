/*
 * Hides the browser's own right-click menu by handling every menu request itself.
 */
using CefSharp;

namespace MiviTra.House.Main
{
    /// <summary>
    /// 浏览器右键菜单处理：不显示浏览器自带的右键菜单
    /// </summary>
    public class MenuHandler : IMenuHandler
    {
        public bool OnBeforeMenu(IWebBrowser browser)
        {
            return true;
        }
    }
}
