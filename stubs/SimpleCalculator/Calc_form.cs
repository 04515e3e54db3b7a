// Stand-in for the calculator window of SimpleCalculator, which the program opens with F2 or its
// shortcut key: a small working replacement that works out the sum typed into it on Enter.
using System;
using System.Data;
using System.Windows.Forms;

namespace SimpleCalculator
{
    public class Calc_form : Form
    {
        readonly TextBox txtExpression = new TextBox { Dock = DockStyle.Top };
        readonly Label lblResult = new Label { Dock = DockStyle.Fill };

        public Calc_form()
        {
            Text = "ماشین حساب";
            ClientSize = new System.Drawing.Size(260, 60);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(lblResult);
            Controls.Add(txtExpression);
            txtExpression.KeyDown += txtExpression_KeyDown;
        }

        void txtExpression_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                lblResult.Text = Calculate(txtExpression.Text);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        static string Calculate(string expression)
        {
            try
            {
                return Convert.ToString(new DataTable().Compute(expression, ""));
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
