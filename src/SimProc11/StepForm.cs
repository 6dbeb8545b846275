/*
 * Shows a small red "clock step" window that closes itself about a second after it is created: the
 * timer starts enabled in InitializeComponent, and its first tick stops it and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SimProc11
{
    // shows the clock step and closes itself after one second
    public class StepForm : Form
    {
        private Label stepLabel;
        private Timer closeTimer;
        private System.ComponentModel.IContainer components = null;

        public StepForm()
        {
            InitializeComponent();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            closeTimer.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The timer was created with components as its container, so disposing components also
            // releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.stepLabel = new System.Windows.Forms.Label();
            this.closeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // stepLabel
            // 
            this.stepLabel.BackColor = System.Drawing.Color.Red;
            this.stepLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stepLabel.ForeColor = System.Drawing.Color.White;
            this.stepLabel.Name = "stepLabel";
            this.stepLabel.Text = "clock step";
            this.stepLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // closeTimer
            // 
            this.closeTimer.Enabled = true;
            this.closeTimer.Interval = 1000;
            this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
            // 
            // StepForm
            // 
            this.ClientSize = new System.Drawing.Size(90, 28);
            this.Controls.Add(this.stepLabel);
            this.Name = "StepForm";
            this.ShowInTaskbar = false;
            this.Text = "step";
            this.ResumeLayout(false);
        }
    }
}
