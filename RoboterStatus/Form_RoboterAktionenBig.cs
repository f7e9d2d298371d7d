/*
 * Lists the given jobs in a read-only, full-window grid, one row per job, with its name in the
 * first column and its current status in the second; the rows are filled once, in the constructor.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RoboterStatus
{
    /// <summary>
    /// Die Ereignisliste eines Roboters in einem großen Fenster.
    /// </summary>
    public class Form_RoboterAktionenBig : IxnotorForm
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn JobID;
        private DataGridViewTextBoxColumn Aktion;

        public Form_RoboterAktionenBig(List<JobKlasse> jobs)
        {
            InitializeComponent();
            foreach (JobKlasse job in jobs)
                dataGridView1.Rows.Add(job.JobName, job.CurrentStatus);
        }

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            JobID = new DataGridViewTextBoxColumn();
            Aktion = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { JobID, Aktion });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            JobID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            JobID.HeaderText = "Job-ID";
            JobID.Name = "JobID";
            Aktion.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Aktion.HeaderText = "Aktion";
            Aktion.Name = "Aktion";
            ClientSize = new Size(900, 500);
            Controls.Add(dataGridView1);
            Name = "Form_RoboterAktionenBig";
            Text = "Ereignisliste";
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
