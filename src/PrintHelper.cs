/*
 * Draws a list of print items onto a GDI+ Graphics surface. Print walks PrintInfos in order and,
 * for each item, either draws its text in Arial or draws a ruled grid spanning Start to End.
 * PrintInfos must be set before Print is called; a null or empty list draws nothing.
 */
using System.Drawing;
using System.Collections.Generic;

namespace DemoPrint
{
    public class PrintHelper
    {
        /// <summary>
        /// 要打印信息集合
        /// </summary>
        public List<PrintInfo> PrintInfos { get; set; }

        public PrintHelper()
        {
        }

        /// <summary>
        /// 打印方法
        /// </summary>
        /// <param name="g"></param>
        public void Print(Graphics g)
        {
            if(this.PrintInfos != null && this.PrintInfos.Count > 0)
            {
                foreach(var item in this.PrintInfos)
                {
                    // An item whose PrtType matches neither case is skipped without drawing.
                    switch(item.PrtType)
                    {
                            //打印文字
                        case PrintType.Text:
                            //创建字体样式
                            Font font = new Font("Arial", item.Size, item.FontStyle);
                            //创建打印要使用的画刷
                            Brush brush = new SolidBrush(item.PrtColor);
                            //绘制文字
                            g.DrawString(item.Content, font, brush, item.Start);
                            // The font and brush hold GDI handles, so they are freed after each
                            // text item.
                            font.Dispose();
                            brush.Dispose();
                            break;

                            //打印表格
                        case PrintType.Table:
                            // The box height is split evenly across rows, and the 1f forces float
                            // division; for example, Start.Y=0, End.Y=100 and Row=4 give h=25.
                            float h = (item.End.Y - item.Start.Y) * 1f / item.Row;   //计算出单元格行高
                            float w = (item.End.X - item.Start.X) * 1f / item.Column;   //计算单元格列宽
                            Pen p = new Pen(item.PrtColor, 0.2f);   //创建画笔

                            //绘制行
                            for(int i=0;i<item.Row+1;i++)//注意：row+1,绘制列同理
                            {
                                // Since i runs from 0 to Row, this draws Row+1 lines at y=0, 25,
                                // 50, 75 and 100, the last landing on End.Y.
                                float y = item.Start.Y + i * h;
                                g.DrawLine(p, new PointF(item.Start.X, y), new PointF(item.End.X, y));
                            //PointF(float x,float y)其中单精度浮点数x,y指定 PointF 结构的坐标
                        }

                            //绘制列
                            for (int j=0;j<item.Column+1;j++)
                            {
                                // Column lines follow the same pattern as the row lines, with the
                                // last one landing on End.X.
                                float x = item.Start.X + j * w;
                                g.DrawLine(p, new PointF(x, item.Start.Y), new PointF(x, item.End.Y));
                            }
                            p.Dispose();
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 打印类型枚举
    /// </summary>
    public enum PrintType
    {
        Text = 0,
        Table = 1
    }
}
