/*
 * Shows a fixed-size dialog listing firmware variants by their translated names. The caller sets
 * LanguageList, and SelectedLanguage maps the chosen list position back to the hex file name.
 * Double-click and Enter close the dialog with OK; Escape closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using Zalterix.SpectroConnect.Interfaces;

namespace Zalterix.SpectroDens.DeviceSettingsPlugin
{
	/// <summary>
	/// Asks which regional variant of the firmware (one hex file of the update archive each) is
	/// flashed. LanguageList holds the hex file names; SelectedLanguage is the chosen one.
	/// </summary>
	public class SelectFirmwareLanguage : System.Windows.Forms.Form
	{
		private ITranslator m_Translator;
		private string[] m_LanguageList = new string[0];
		private System.Windows.Forms.Label lblSelect;
		private System.Windows.Forms.ListBox lstLanguages;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public SelectFirmwareLanguage(ITranslator translator)
		{
			m_Translator = translator;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblSelect = new System.Windows.Forms.Label();
			this.lstLanguages = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblSelect.Location = new System.Drawing.Point(12, 9);
			this.lblSelect.Size = new System.Drawing.Size(296, 32);
			this.lblSelect.Text = m_Translator.Translate("/device/selectfirmwarelanguage");
			this.lstLanguages.Location = new System.Drawing.Point(12, 44);
			this.lstLanguages.Name = "lstLanguages";
			this.lstLanguages.Size = new System.Drawing.Size(296, 82);
			this.lstLanguages.DoubleClick += new System.EventHandler(this.lstLanguages_DoubleClick);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(152, 136);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(233, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = m_Translator.Translate("/main/cancel");
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(320, 171);
			this.Controls.Add(this.lblSelect);
			this.Controls.Add(this.lstLanguages);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectFirmwareLanguage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ZALTERIX SpectroDens Connect";
			this.ResumeLayout(false);
		}

		/// <summary>The hex file names to choose from; each is shown by its translated variant name.</summary>
		public string[] LanguageList
		{
			set
			{
				// A null list is stored as an empty array, so SelectedLanguage can index it
				// without a null check. The list box is cleared first, so setting the list again
				// does not add to the old entries.
				m_LanguageList = value ?? new string[0];
				lstLanguages.Items.Clear();
				foreach (string file in m_LanguageList)
					lstLanguages.Items.Add(m_Translator.Translate("/device/firmwarevariant/" + file));
				// The first variant is preselected, so OK without a click returns it. An empty
				// list leaves no selection, and SelectedLanguage then gives "".
				if (lstLanguages.Items.Count > 0)
					lstLanguages.SelectedIndex = 0;
			}
		}

		/// <summary>The hex file name of the chosen variant ("" when none is chosen).</summary>
		public string SelectedLanguage
		{
			get
			{
				int index = lstLanguages.SelectedIndex;
				return index >= 0 && index < m_LanguageList.Length ? m_LanguageList[index] : "";
			}
		}

		private void lstLanguages_DoubleClick(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, just as the OK button does.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
