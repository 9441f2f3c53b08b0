using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace KidsMath.Example
{
    /// <summary>
    /// One window that uses both helpers of Module1: the binary digits of a typed number, and roll-up.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var form = new Form { Text = "KidsMath", Height = 253 };
            var number = new TextBox { Left = 12, Top = 12, Width = 100 };
            var binary = new Button { Text = "Binary", Left = 120, Top = 10 };
            var roll = new Button { Text = "Roll up", Left = 200, Top = 10 };
            var answer = new Label { Left = 12, Top = 44, Width = 260 };
            binary.Click += (sender, e) => answer.Text = Module1.test(Conversion.Val(number.Text), "");
            roll.Click += (sender, e) => Module1.rollup();
            form.Controls.AddRange(new Control[] { number, binary, roll, answer });
            Application.Run(form);
        }
    }
}
