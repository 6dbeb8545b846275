/*
 * Shows a window with a two-column grid that pairs phase labels with file names. The constructor
 * builds the controls, then seeds four rows of placeholder text and makes each label cell
 * read-only, so only file names can be edited. The grid hides its new-row line, so users can't add
 * rows there.
 */
using System;
using System.Windows.Forms;

namespace SimProc11
{
    public class Decoder : Form
    {
        private DataGridView phaseDataGrid;
        private DataGridViewTextBoxColumn ph;
        private DataGridViewTextBoxColumn fn;
        private System.ComponentModel.IContainer components = null;

        public Decoder()
        {
            InitializeComponent();
            // Each block adds a row only while the grid has fewer rows than that row's position.
            // On a freshly built grid all four run in order, so rows 0 to 3 match their Rows.Add
            // calls.
            if(phaseDataGrid.Rows.Count < 1)
            {
                phaseDataGrid.Rows.Add();
                phaseDataGrid.Rows[0].Cells[0].Value = "--Initial state";
                phaseDataGrid.Rows[0].Cells[1].Value = "--insert file name";
                phaseDataGrid.Rows[0].Cells[0].ReadOnly = true;
            }

            if (phaseDataGrid.Rows.Count < 2)
            {
                phaseDataGrid.Rows.Add();
                phaseDataGrid.Rows[1].Cells[0].Value = "Fetch phase";
                phaseDataGrid.Rows[1].Cells[1].Value = "Fetch";
                phaseDataGrid.Rows[1].Cells[0].ReadOnly = true;
            }

            if (phaseDataGrid.Rows.Count < 3)
            {
                phaseDataGrid.Rows.Add();
                phaseDataGrid.Rows[2].Cells[0].Value = "--Opcode";
                phaseDataGrid.Rows[2].Cells[1].Value = "--insert leftmost bits";
                phaseDataGrid.Rows[2].Cells[0].ReadOnly = true;
            }

            if (phaseDataGrid.Rows.Count < 4)
            {
                phaseDataGrid.Rows.Add();
                phaseDataGrid.Rows[3].Cells[0].Value = "Phase 1";
                phaseDataGrid.Rows[3].Cells[1].Value = "--insert file name";
                phaseDataGrid.Rows[3].Cells[0].ReadOnly = true;
            }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout hold back grid setup and layout until every property and
        /// column is in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.phaseDataGrid = new System.Windows.Forms.DataGridView();
            this.ph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.phaseDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // phaseDataGrid
            // 
            this.phaseDataGrid.AllowUserToAddRows = false;
            this.phaseDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.phaseDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ph,
            this.fn});
            this.phaseDataGrid.Location = new System.Drawing.Point(12, 12);
            this.phaseDataGrid.Name = "phaseDataGrid";
            this.phaseDataGrid.Size = new System.Drawing.Size(240, 150);
            this.phaseDataGrid.TabIndex = 0;
            // 
            // ph
            //
            this.ph.HeaderText = "Phase";
            this.ph.Name = "ph";
            // 
            // fn
            // 
            this.fn.HeaderText = "File name";
            this.fn.Name = "fn";
            // 
            // Decoder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.phaseDataGrid);
            this.Name = "Decoder";
            this.Text = "Decoder";
            ((System.ComponentModel.ISupportInitialize)(this.phaseDataGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
