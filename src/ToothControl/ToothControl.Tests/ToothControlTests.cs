/*
 * xUnit tests that drive ToothControl through PerformClick and its Checked, ReadOnly, IsTooth and
 * NumberTooth properties. They tell the selected picture from the plain one by reading a single
 * pixel of Image, which should be yellow or white.
 */
using System.Drawing;
using Xunit;

namespace ToothControl.Tests
{
    public class ToothControlTests
    {
        /// <summary>
        /// FromArgb with three arguments sets alpha to 255, so only fully opaque pixels match these
        /// ARGB values.
        /// </summary>
        private static readonly int Yellow = Color.FromArgb(255, 255, 0).ToArgb();
        private static readonly int White = Color.White.ToArgb();

        private static int Pixel(ToothControl tooth)
        {
            // The cast throws InvalidCastException if Image holds anything other than a Bitmap;
            // the sample point is (15, 25).
            return ((Bitmap)tooth.Image).GetPixel(15, 25).ToArgb();
        }

        [Fact]
        public void ClickSelectsThenClears()
        {
            var tooth = new ToothControl();
            int raised = 0;
            tooth.OnCheckedChange += (s, e) => raised++;

            tooth.PerformClick();
            Assert.True(tooth.Checked);
            Assert.Equal(1, raised);
            Assert.Equal(Yellow, Pixel(tooth));

            tooth.PerformClick();
            Assert.False(tooth.Checked);
            Assert.Equal(2, raised);
            Assert.Equal(White, Pixel(tooth));
        }

        [Fact]
        public void ReadOnlyIgnoresClick()
        {
            var tooth = new ToothControl { ReadOnly = true };
            int raised = 0;
            tooth.OnCheckedChange += (s, e) => raised++;

            tooth.PerformClick();
            Assert.False(tooth.Checked);
            Assert.Equal(0, raised);
        }

        [Fact]
        public void CheckedShowsImageOfEveryTooth()
        {
            // Each pair is {IsTooth, highest number}, so 32 plus 20 teeth are each switched on and
            // then off.
            foreach (var kind in new[] { new[] { 1, 32 }, new[] { 0, 20 } })
            {
                for (int number = 1; number <= kind[1]; number++)
                {
                    var tooth = new ToothControl { IsTooth = kind[0], NumberTooth = number };
                    tooth.Checked = true;
                    Assert.Equal(Yellow, Pixel(tooth));
                    tooth.Checked = false;
                    Assert.Equal(White, Pixel(tooth));
                }
            }
        }

        [Theory]
        [InlineData(1, 40, 32)]
        [InlineData(1, 0, 1)]
        [InlineData(0, 25, 20)]
        public void NumberIsHeldToItsRange(int isTooth, int number, int held)
        {
            var tooth = new ToothControl { IsTooth = isTooth, NumberTooth = number };
            // NumberTooth is read after CreateControl; the cases expect 40 to be held to 32 and 0
            // to 1 for IsTooth 1, and 25 to be held to 20 for IsTooth 0.
            tooth.CreateControl();
            Assert.Equal(held, tooth.NumberTooth);
            Assert.Equal(White, Pixel(tooth));
        }
    }
}
