/*
 * Tests PrintHelper by rendering onto a white 200×150 bitmap and reading back pixels. Text must
 * appear near its Start point in its own color, and table grid lines must be evenly spaced. Null,
 * empty or other-type lists must leave the page blank.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace DemoPrint
{
    public class PrintHelperTests
    {
        static readonly int White = Color.White.ToArgb();

        static Bitmap Draw(List<PrintInfo> infos)
        {
            Bitmap page = new Bitmap(200, 150);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                new PrintHelper { PrintInfos = infos }.Print(g);
            }
            return page;
        }

        /// <summary>
        /// Scans column by column and returns at the first pixel whose ARGB value satisfies match;
        /// Right and Bottom are exclusive, so Rectangle(0, 0, 200, 150) covers the whole page.
        /// </summary>
        static bool Any(Bitmap page, Rectangle area, Func<int, bool> match)
        {
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (match(page.GetPixel(x, y).ToArgb()))
                        return true;
            return false;
        }

        [Fact]
        public void TextIsDrawnAtStartInItsColor()
        {
            Bitmap page = Draw(new List<PrintInfo> { new PrintInfo { PrtType = PrintType.Text, Content = "Hi", Size = 20, PrtColor = Color.Red, Start = new Point(100, 80) } });
            Assert.True(Any(page, new Rectangle(100, 80, 40, 40), c => c == Color.Red.ToArgb()));
            // Text placed at (100, 80) must leave everything above y=75 and left of x=95 white,
            // which allows a 5-pixel margin.
            Assert.False(Any(page, new Rectangle(0, 0, 200, 75), c => c != White));
            Assert.False(Any(page, new Rectangle(0, 0, 95, 150), c => c != White));
        }

        [Fact]
        public void TableDrawsRowPlusOneAndColumnPlusOneLines()
        {
            Bitmap page = Draw(new List<PrintInfo> { new PrintInfo { PrtType = PrintType.Table, Row = 3, Column = 4, PrtColor = Color.Green, Start = new Point(10, 10), End = new Point(170, 100) } });
            int green = Color.Green.ToArgb();
            // Height 90 split into 3 rows gives lines at y=10, 40, 70 and 100; width 160 split
            // into 4 columns gives x=10 through 170. Pixel (25, 25) lies inside a cell.
            foreach (int y in new[] { 10, 40, 70, 100 })
                Assert.Equal(green, page.GetPixel(25, y).ToArgb());
            foreach (int x in new[] { 10, 50, 90, 130, 170 })
                Assert.Equal(green, page.GetPixel(x, 25).ToArgb());
            Assert.Equal(White, page.GetPixel(25, 25).ToArgb());
        }

        [Fact]
        public void NullEmptyOrOtherTypeDrawsNothing()
        {
            foreach (List<PrintInfo> infos in new[] { null, new List<PrintInfo>(), new List<PrintInfo> { new PrintInfo { PrtType = (PrintType)2, PrtColor = Color.Black, Content = "x", Size = 20, Row = 1, Column = 1, End = new Point(50, 50) } } })
                Assert.False(Any(Draw(infos), new Rectangle(0, 0, 200, 150), c => c != White));
        }
    }
}
