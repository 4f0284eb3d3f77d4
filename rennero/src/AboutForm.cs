using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace rennero
{
	/// <summary>
	/// Fenetre "a propos".
	/// </summary>
	public sealed class AboutForm : Form
	{
		//Visuel.
		private string title;
		private string subtitle;
		private string copyright;
		private string contractName;
		private string contractFile;
		/// <summary>
		/// A null value means there is no licence: Load then hides the five licence labels instead
		/// of filling them.
		/// </summary>
		private LicenceInfo licence;
		private IContainer components;
		private PictureBox logoPictureBox;
		private Label copyrightLabel;
		private Label licenceTypeLabel;
		private Label licenceHeaderLabel;
		private Label licenceNameLabel;
		private Label licenceCompanyLabel;
		private Label warningLabel;
		private Button closeButton;
		private Button licenceButton;
		private Button licenceTextButton;
		private Label licenceNumberLabel;
		private Label versionInfoLabel;
		private Label versionHeaderLabel;
		private Label infoLabel1;
		private Label infoLabel2;
		private Label supportLinkLabel;
		private TextBox websiteTextBox;
		private Label footerLabel;

		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		/// <param name="title">Titre.</param>
		/// <param name="subtitle">Sous-titre.</param>
		/// <param name="copyright">Copyright.</param>
		/// <param name="licence">Licence.</param>
		/// <param name="contractName">Nom du contrat.</param>
		/// <param name="contractFile">Fichier du contrat.</param>
		public AboutForm(string title, string subtitle, string copyright, LicenceInfo licence, string contractName, string contractFile)
		{
			// The entry assembly is only used to supply a default title (its simple name) when the
			// caller passes a null or empty title.
			Assembly entryAssembly = Assembly.GetEntryAssembly();
			if (string.IsNullOrEmpty(title))
			{
				//Valeur par défaut.
				title = entryAssembly.GetName().Name;
			}

			// These values are not displayed here; AboutForm_Load reads them when the form is
			// first shown.
			this.title = title;
			this.subtitle = subtitle;
			this.copyright = copyright;
			this.licence = licence;
			this.contractFile = contractFile;
			this.contractName = contractName;

			this.InitializeComponent();
		}

		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		public AboutForm()
		{
			//Valeurs par défaut.
			Assembly entryAssembly = Assembly.GetEntryAssembly();
			this.title = entryAssembly.GetName().Name;

			this.InitializeComponent();
		}
		private void AboutForm_Load(object sender, EventArgs e)
		{
			// The caption set from resources is kept, and the title is appended to it; for
			// example, caption "About" and title "Tool" give "About : Tool".
			this.Text = this.Text + " : " + this.title;

			AssemblyCopyrightAttribute copyrightAttribute = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
			this.copyrightLabel.Text = string.IsNullOrEmpty(this.copyright) ? copyrightAttribute.Copyright : this.copyright;

			if (this.licence != null)
			{
				this.licenceNameLabel.Text = Properties.Resources.txtLicenceNom + " : " + this.licence.GetName();
				this.licenceCompanyLabel.Text = Properties.Resources.txtLicenceSociete + " : " + this.licence.GetCompany();
				this.licenceNumberLabel.Text = Properties.Resources.txtLicenceNumero + " : " + this.licence.GetNumber();

				// A licence type not listed here leaves the text that the resources gave the
				// label.
				switch (this.licence.GetLicenceType())
				{
					case LicenceType.Beta:
						this.licenceTypeLabel.Text = Properties.Resources.txtLicenceBeta;
						break;
					case LicenceType.Demo:
						this.licenceTypeLabel.Text = Properties.Resources.txtLicenceDemo;
						break;
					case LicenceType.Education:
						this.licenceTypeLabel.Text = Properties.Resources.txtLicenceEducation;
						break;
					case LicenceType.Personal:
						this.licenceTypeLabel.Text = Properties.Resources.txtLicencePerso;
						break;
					case LicenceType.Professional:
						this.licenceTypeLabel.Text = Properties.Resources.txtLicencePro;
						break;
				}

				if (this.licence.wx() != en.None)
				{
					this.licenceTypeLabel.Text += " - " + Properties.Resources.txtExpire + " : " + this.licence.wy().ToLongDateString();
				}

				// Demo licences get the demo warning. Every other type, including one not matched
				// by the switch, gets the other warning. Both branches return so that the hiding
				// code below only runs without a licence.
				if (this.licence.GetLicenceType() == LicenceType.Demo)
				{
					this.warningLabel.Text = Properties.Resources.txtAvertissementDemo;
					return;
				}

				this.warningLabel.Text = Properties.Resources.txtAvertissementPro;
				return;
			}
			//Si le client n'a pas de licence.
			this.licenceHeaderLabel.Visible = false;
			this.licenceNameLabel.Visible = false;
			this.licenceTypeLabel.Visible = false;
			this.licenceNumberLabel.Visible = false;
			this.licenceCompanyLabel.Visible = false;
		}

		/// <summary>
		/// Methode recuperant les infos de OS.
		/// </summary>
		/// <returns></returns>
		public string GetBitness()
		{
			// IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, giving "32 bits" or "64
			// bits". This reflects the running process, not the operating system.
			return (IntPtr.Size * 8) + " bits";
		}
		private void CloseButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void LicenceTextButton_Click(object sender, EventArgs e)
		{
			// ShowDialog blocks until the window closes. The form is then disposed explicitly,
			// because closing a dialog shown this way does not dispose it.
			LicenceTextForm licenceTextForm = new LicenceTextForm();
			licenceTextForm.ShowDialog();
			licenceTextForm.Dispose();
		}
		private void LicenceButton_Click(object sender, EventArgs e)
		{
			//Ouverture du contrat client.
			if (!UrlHelper.OpenUrl("http://rennero.free.fr/LicenceClassic.txt", false))
			{
				MessageBox.Show(Properties.Resources.txtErreurLicence, Properties.Resources.txtNomChecker, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		private void ContractLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				//Ouverture du contrat premium.
				System.Diagnostics.Process.Start(Application.StartupPath + "\\" + this.contractFile);
			}
			catch
			{
				MessageBox.Show(rennero.common.checker.Properties.Resources.txtErreurContratMsg + this.contractName, rennero.common.checker.Properties.Resources.txtErreurContratTitre, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Methode changeant le logo de la fenetre a propos.
		/// </summary>
		/// <param name="value"></param>
		public void SetLogo(Image value)
		{
			this.logoPictureBox.Image = value;
		}

		/// <summary>
		/// Methode changeant l'adresse du site affichee.
		/// </summary>
		/// <param name="value"></param>
		public void SetWebsiteText(string value)
		{
			this.websiteTextBox.Text = value;
		}

		/// <summary>
		/// Methode changeant le texte du lien d'assistance.
		/// </summary>
		/// <param name="value"></param>
		public void SetSupportLinkText(string value)
		{
			this.supportLinkLabel.Text = value;
		}

		/// <summary>
		/// Methode changeant les informations de version.
		/// </summary>
		/// <param name="value"></param>
		public void SetVersionInfo(string value)
		{
			this.versionInfoLabel.Text = value;
		}

		/// <summary>
		/// Methode cachant le bouton du contrat.
		/// </summary>
		public void HideContractButton()
		{
			this.licenceButton.Visible = false;
		}
		private void SupportLink_Click(object sender, EventArgs e)
		{
			try
			{
				//Ouverture du site.
				UrlHelper.OpenUrl("http://www.software.example", false);
			}
			catch
			{
				//Mort intérieure.
			}
		}
		/// <summary>
		/// The designer components are only released on an explicit Dispose, not from the finalizer
		/// path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}
		/// <summary>
		/// Layout, captions and images come from the resource keys passed to ApplyResources.
		/// closeButton is both AcceptButton and CancelButton, so Enter and Escape both close the
		/// dialog.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.copyrightLabel = new System.Windows.Forms.Label();
			this.licenceTypeLabel = new System.Windows.Forms.Label();
			this.licenceHeaderLabel = new System.Windows.Forms.Label();
			this.licenceNameLabel = new System.Windows.Forms.Label();
			this.licenceCompanyLabel = new System.Windows.Forms.Label();
			this.warningLabel = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.licenceButton = new System.Windows.Forms.Button();
			this.licenceTextButton = new System.Windows.Forms.Button();
			this.licenceNumberLabel = new System.Windows.Forms.Label();
			this.versionInfoLabel = new System.Windows.Forms.Label();
			this.versionHeaderLabel = new System.Windows.Forms.Label();
			this.infoLabel1 = new System.Windows.Forms.Label();
			this.infoLabel2 = new System.Windows.Forms.Label();
			this.supportLinkLabel = new System.Windows.Forms.Label();
			this.websiteTextBox = new System.Windows.Forms.TextBox();
			this.footerLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// logoPictureBox
			// 
			resources.ApplyResources(this.logoPictureBox, "iw");
			this.logoPictureBox.Name = "iw";
			this.logoPictureBox.TabStop = false;
			// 
			// copyrightLabel
			// 
			resources.ApplyResources(this.copyrightLabel, "iv");
			this.copyrightLabel.Name = "iv";
			// 
			// licenceTypeLabel
			// 
			resources.ApplyResources(this.licenceTypeLabel, "ir");
			this.licenceTypeLabel.Name = "ir";
			// 
			// licenceHeaderLabel
			// 
			this.licenceHeaderLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.licenceHeaderLabel, "it");
			this.licenceHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(22)))), ((int)(((byte)(110)))));
			this.licenceHeaderLabel.Name = "it";
			// 
			// licenceNameLabel
			// 
			resources.ApplyResources(this.licenceNameLabel, "iu");
			this.licenceNameLabel.Name = "iu";
			// 
			// licenceCompanyLabel
			// 
			resources.ApplyResources(this.licenceCompanyLabel, "iq");
			this.licenceCompanyLabel.Name = "iq";
			// 
			// warningLabel
			// 
			this.warningLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			resources.ApplyResources(this.warningLabel, "is");
			this.warningLabel.Name = "is";
			// 
			// closeButton
			// 
			this.closeButton.BackColor = System.Drawing.SystemColors.Control;
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.closeButton, "ij");
			this.closeButton.Name = "ij";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// licenceButton
			// 
			this.licenceButton.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.licenceButton, "il");
			this.licenceButton.Name = "il";
			this.licenceButton.UseVisualStyleBackColor = true;
			this.licenceButton.Click += new System.EventHandler(this.LicenceButton_Click);
			// 
			// licenceTextButton
			// 
			this.licenceTextButton.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.licenceTextButton, "ih");
			this.licenceTextButton.Name = "ih";
			this.licenceTextButton.UseVisualStyleBackColor = true;
			this.licenceTextButton.Click += new System.EventHandler(this.LicenceTextButton_Click);
			// 
			// licenceNumberLabel
			// 
			resources.ApplyResources(this.licenceNumberLabel, "im");
			this.licenceNumberLabel.Name = "im";
			// 
			// versionInfoLabel
			// 
			resources.ApplyResources(this.versionInfoLabel, "ik");
			this.versionInfoLabel.Name = "ik";
			// 
			// versionHeaderLabel
			// 
			this.versionHeaderLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.versionHeaderLabel, "in");
			this.versionHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(22)))), ((int)(((byte)(110)))));
			this.versionHeaderLabel.Name = "in";
			// 
			// infoLabel1
			// 
			resources.ApplyResources(this.infoLabel1, "io");
			this.infoLabel1.Name = "io";
			// 
			// infoLabel2
			// 
			resources.ApplyResources(this.infoLabel2, "ip");
			this.infoLabel2.Name = "ip";
			// 
			// supportLinkLabel
			// 
			this.supportLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.supportLinkLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(59)))), ((int)(((byte)(255)))));
			resources.ApplyResources(this.supportLinkLabel, "iz");
			this.supportLinkLabel.Name = "iz";
			this.supportLinkLabel.Click += new System.EventHandler(this.SupportLink_Click);
			// 
			// websiteTextBox
			// 
			this.websiteTextBox.BackColor = System.Drawing.Color.White;
			this.websiteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.websiteTextBox, "iy");
			this.websiteTextBox.Name = "iy";
			this.websiteTextBox.ReadOnly = true;
			// 
			// footerLabel
			// 
			this.footerLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			resources.ApplyResources(this.footerLabel, "ii");
			this.footerLabel.Name = "ii";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.closeButton;
			resources.ApplyResources(this, "ix");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.closeButton;
			this.Controls.Add(this.websiteTextBox);
			this.Controls.Add(this.supportLinkLabel);
			this.Controls.Add(this.infoLabel2);
			this.Controls.Add(this.infoLabel1);
			this.Controls.Add(this.versionHeaderLabel);
			this.Controls.Add(this.licenceNumberLabel);
			this.Controls.Add(this.licenceTextButton);
			this.Controls.Add(this.licenceButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.warningLabel);
			this.Controls.Add(this.licenceCompanyLabel);
			this.Controls.Add(this.licenceNameLabel);
			this.Controls.Add(this.licenceHeaderLabel);
			this.Controls.Add(this.licenceTypeLabel);
			this.Controls.Add(this.copyrightLabel);
			this.Controls.Add(this.versionInfoLabel);
			this.Controls.Add(this.logoPictureBox);
			this.Controls.Add(this.footerLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "iz";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.AboutForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
