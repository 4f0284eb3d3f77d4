/*
 * A fixed-size window with an image area, a title label, a read-only multiline text box and an OK
 * button that closes it. AboutForm opens it with ShowDialog and disposes it afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rennero
{
	/// <summary>
	/// Fenetre affichant le texte de la licence.
	/// </summary>
	public sealed class LicenceTextForm : Form
	{
		//Visuel.
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.TextBox textBox;
		private System.Windows.Forms.Button okButton;

		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		public LicenceTextForm()
		{
			this.InitializeComponent();
		}
		private void OkButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.titleLabel = new System.Windows.Forms.Label();
			this.textBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(-1, 1);
			this.pictureBox.Name = "ai";
			this.pictureBox.Size = new System.Drawing.Size(31, 35);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// titleLabel
			// 
			this.titleLabel.Location = new System.Drawing.Point(36, 1);
			this.titleLabel.Name = "ah";
			this.titleLabel.Size = new System.Drawing.Size(324, 35);
			this.titleLabel.TabIndex = 1;
			this.titleLabel.Text = "label1";
			// 
			// textBox
			// 
			this.textBox.Location = new System.Drawing.Point(12, 51);
			this.textBox.Multiline = true;
			this.textBox.Name = "ah";
			this.textBox.ReadOnly = true;
			this.textBox.Size = new System.Drawing.Size(338, 269);
			this.textBox.TabIndex = 2;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(275, 326);
			this.okButton.Name = "ah";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// LicenceTextForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(362, 361);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.textBox);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.pictureBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ae";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "alloResults";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
