using Telerik.WinControls.UI;

namespace SMART
{
    partial class RadFormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radGridViewTemperature = new Telerik.WinControls.UI.RadGridView();
            this.radLabelDrive = new Telerik.WinControls.UI.RadLabel();
            this.radComboBoxDrive = new Telerik.WinControls.UI.RadComboBox();
            this.radGridViewEvents = new Telerik.WinControls.UI.RadGridView();
            this.radButtonOptions = new Telerik.WinControls.UI.RadButton();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBoxDrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridViewTemperature
            // 
            this.radGridViewTemperature.AllowUserToAddRows = false;
            this.radGridViewTemperature.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.radGridViewTemperature.Location = new System.Drawing.Point(12, 12);
            this.radGridViewTemperature.Name = "radGridViewTemperature";
            this.radGridViewTemperature.ReadOnly = true;
            this.radGridViewTemperature.Size = new System.Drawing.Size(456, 170);
            this.radGridViewTemperature.TabIndex = 0;
            // 
            // radLabelDrive
            // 
            this.radLabelDrive.Location = new System.Drawing.Point(12, 195);
            this.radLabelDrive.Name = "radLabelDrive";
            this.radLabelDrive.Size = new System.Drawing.Size(35, 16);
            this.radLabelDrive.TabIndex = 1;
            this.radLabelDrive.Text = "Drive";
            // 
            // radComboBoxDrive
            // 
            this.radComboBoxDrive.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radComboBoxDrive.Location = new System.Drawing.Point(53, 192);
            this.radComboBoxDrive.Name = "radComboBoxDrive";
            this.radComboBoxDrive.Size = new System.Drawing.Size(220, 20);
            this.radComboBoxDrive.TabIndex = 2;
            this.radComboBoxDrive.ThemeName = "Breeze";
            this.radComboBoxDrive.SelectedIndexChanged += new System.EventHandler(this.radComboBoxDrive_SelectedIndexChanged);
            // 
            // radGridViewEvents
            // 
            this.radGridViewEvents.AllowUserToAddRows = false;
            this.radGridViewEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.radGridViewEvents.Location = new System.Drawing.Point(12, 222);
            this.radGridViewEvents.Name = "radGridViewEvents";
            this.radGridViewEvents.ReadOnly = true;
            this.radGridViewEvents.Size = new System.Drawing.Size(456, 150);
            this.radGridViewEvents.TabIndex = 3;
            // 
            // radButtonOptions
            // 
            this.radButtonOptions.Location = new System.Drawing.Point(379, 384);
            this.radButtonOptions.Name = "radButtonOptions";
            this.radButtonOptions.Size = new System.Drawing.Size(89, 24);
            this.radButtonOptions.TabIndex = 4;
            this.radButtonOptions.Text = "Options";
            this.radButtonOptions.ThemeName = "Breeze";
            this.radButtonOptions.Click += new System.EventHandler(this.radButtonOptions_Click);
            // 
            // timerPoll
            // 
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // RadFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.radButtonOptions);
            this.Controls.Add(this.radGridViewEvents);
            this.Controls.Add(this.radComboBoxDrive);
            this.Controls.Add(this.radLabelDrive);
            this.Controls.Add(this.radGridViewTemperature);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RadFormMain";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "SMART";
            this.ThemeName = "Office2007Blue";
            this.Load += new System.EventHandler(this.RadFormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radComboBoxDrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RadGridView radGridViewTemperature;
        private RadLabel radLabelDrive;
        private RadComboBox radComboBoxDrive;
        private RadGridView radGridViewEvents;
        private RadButton radButtonOptions;
        internal System.Windows.Forms.Timer timerPoll;
    }
}
