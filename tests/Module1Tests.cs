/*
 * Checks two Module1 helpers: test, which yields 10 as "1010" and gives an empty string for zero
 * or negative input, and rollup, which moves the active form between heights 253 and 75.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace KidsMath.Tests
{
    public class Module1Tests
    {
        [Fact]
        public void TestGivesTheBinaryDigitsAndIgnoresTheIncomingString()
        {
            Assert.Equal("1010", Module1.test(10, "xyz"));
            Assert.Equal("", Module1.test(0, "xyz"));
            Assert.Equal("", Module1.test(-5, "xyz"));
        }

        [Fact]
        public void RollupFoldsTheActiveWindowAndRestoresIt()
        {
            using (var form = new Form())
            {
                form.Show();
                // Tries up to 100 times with 50 ms waits, so the form is the active window before
                // rollup runs.
                for (int i = 0; i < 100 && Form.ActiveForm != form; i++)
                {
                    form.Activate();
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                form.Height = 253;
                Module1.rollup();
                Assert.Equal(75, form.Height);
                Module1.rollup();
                Assert.Equal(253, form.Height);
                // A height that is neither 75 nor 253 still goes to 253.
                form.Height = 100;
                Module1.rollup();
                Assert.Equal(253, form.Height);
            }
        }
    }
}
