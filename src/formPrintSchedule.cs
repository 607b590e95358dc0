using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RelayService
{
    public partial class formPrintSchedule : Form
    {
        private DataTable table;

        /// <summary>
        /// Shows one day's timetable as DataTableBuilder made it. The table is null on Saturday and
        /// Sunday, and the schedule is then empty.
        /// </summary>
        public formPrintSchedule(DataTable table, string day)
        {
            InitializeComponent();
            this.table = table;
            this.Text = day + " Schedule";
            gridSchedule.DataSource = table;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (printDialog.ShowDialog() == DialogResult.OK)
                printDocument.Print();
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The title heads the page, then one line per period: number, time, ring duration and
            // output, each in its own column.
            float x = e.MarginBounds.Left;
            float y = e.MarginBounds.Top;
            float[] columns = { x, x + 60, x + 200, x + 340 };

            using (Font titleFont = new Font(Font.FontFamily, 14, FontStyle.Bold))
            {
                e.Graphics.DrawString(this.Text, titleFont, Brushes.Black, x, y);
                y += titleFont.GetHeight(e.Graphics) * 2;
            }

            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    for (int i = 0; i < columns.Length; i++)
                        e.Graphics.DrawString(row[i].ToString(), Font, Brushes.Black, columns[i], y);
                    y += Font.GetHeight(e.Graphics) * 1.5f;
                }
            }
        }
    }
}
