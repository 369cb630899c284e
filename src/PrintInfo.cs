using System.Drawing;

namespace DemoPrint
{
    /// <summary>
    /// 打印信息
    /// </summary>
    public class PrintInfo
    {
        /// <summary>
        /// 打印类型
        /// </summary>
        public PrintType PrtType { get; set; }

        /// <summary>
        /// 打印文字内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 字体大小
        /// </summary>
        public int Size { get; set; }

        /// <summary>
        /// 字体样式
        /// </summary>
        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// 打印颜色
        /// </summary>
        public Color PrtColor { get; set; }

        /// <summary>
        /// 起始位置
        /// </summary>
        public Point Start { get; set; }

        /// <summary>
        /// 结束位置
        /// </summary>
        public Point End { get; set; }

        /// <summary>
        /// 表格行数
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// 表格列数
        /// </summary>
        public int Column { get; set; }
    }
}
