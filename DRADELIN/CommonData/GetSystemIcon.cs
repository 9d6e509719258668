/*
 * Gets the icon Windows associates with a file path through Icon.ExtractAssociatedIcon, adding no
 * caching or fallback.
 */
using System.Drawing;

namespace DRADELIN.CommonData
{
    /// <summary>
    /// 取得文件在系统中关联的图标，用于附件列表
    /// </summary>
    public static class GetSystemIcon
    {
        public static Icon GetIconByFileName(string fileName)
        {
            return Icon.ExtractAssociatedIcon(fileName);
        }
    }
}
