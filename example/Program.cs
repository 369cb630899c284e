/*
 * Builds a PrintHelper with two items, a bold blue title and a black 3-row, 4-column table, and
 * draws them onto a 400×260 bitmap cleared to white. The page is then saved as PNG to the path
 * given on the command line.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace DemoPrint
{
    public class Program
    {
        /// <summary>
        /// 示例：打印文字和表格到白色位图（代替打印机页面），保存为 PNG
        /// </summary>
        public static void Main(string[] args)
        {
            PrintHelper helper = new PrintHelper();
            helper.PrintInfos = new List<PrintInfo>
            {
                new PrintInfo { PrtType = PrintType.Text, Content = "DemoPrint", Size = 20, FontStyle = FontStyle.Bold, PrtColor = Color.Blue, Start = new Point(20, 10) },
                new PrintInfo { PrtType = PrintType.Table, Row = 3, Column = 4, PrtColor = Color.Black, Start = new Point(20, 60), End = new Point(380, 240) }
            };
            using (Bitmap page = new Bitmap(400, 260))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                helper.Print(g);
                // The first command-line argument is the output path, so running with no arguments
                // throws before anything is saved.
                page.Save(args[0], ImageFormat.Png);
            }
        }
    }
}
