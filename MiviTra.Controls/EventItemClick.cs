namespace MiviTra.Controls
{
    /// <summary>
    /// 图片双击事件
    /// </summary>
    public delegate void EventItemClickHandler(EventItemClickArg e);

    /// <summary>
    /// 双击事件参数：图片在列表中的序号
    /// </summary>
    public class EventItemClickArg : System.EventArgs
    {
        /// <summary>
        /// Index is the image's position in the list.
        /// </summary>
        public EventItemClickArg(int index)
        {
            Index = index;
        }

        /// <summary>
        /// Read-only after construction.
        /// </summary>
        public int Index { get; private set; }
    }
}
