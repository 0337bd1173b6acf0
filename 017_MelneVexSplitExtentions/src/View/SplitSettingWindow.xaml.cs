/*
 * Dialog for creating or modifying split settings that binds to itself. It shows every split-by
 * option panel, hides the intersect option, and loads the settings' notes paragraph into the rich
 * text box. Save persists the settings only outside modify mode, then closes with true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Ac.Mui;
using Localization = Ac.Mui.Localization;
using MelneVex.ElementExtentions;
using MelneVex.SplitExtentions.View.ProfileSplitSettings;
using MelneVex.Utilities.AppDomainUtils;
using MelneVex.Wpf.Preload;

namespace MelneVex.SplitExtentions.View
{
	/// <summary>
	/// Interaction logic for splitsettingwindow.xaml
	/// </summary>
	public partial class SplitSettingWindow
	{
		private PanelWindowVisibility _visibilitySettings = new PanelWindowVisibility();

		public SplitSettingWindow()
		{
			Preloader.Load();
			new ConfigAppDomain();
			InitializeComponent();

		}

		public SplitSettingWindow(DocumentContainer docH, SplitSettings splitSettings, bool modifyMode = false) : this()
		{
			ModifyMode = modifyMode;
			if (modifyMode)
			{
				// In modify mode the save button shows the localized modify label, and clicking it
				// closes without calling Save on the settings.
				buttonSave.Content = Localization.GetString("buttonModify");
			}

			DocHolder = docH;
			SplitS = splitSettings;

			// Runs before DataContext is assigned, so the bindings pick up the final visibility
			// flags.
			SetVisibilitySettings();

			PopulateRichTextBoxNotes(SplitS.Notes);

			DataContext = this;
		}

		public DocumentContainer DocHolder { get; set; }

		public SplitSettings SplitS { get; set; }

		public PanelWindowVisibility VisibilitySettings
		{
			get => _visibilitySettings;
			set => _visibilitySettings = value;
		}

		public bool ModifyMode { get; set; }

		private void SetVisibilitySettings()
		{
			VisibilitySettings.SplitByElementsVisible = true;
			VisibilitySettings.SplitByWindowVisible = true;
			VisibilitySettings.SplitByDoorVisible = true;
			VisibilitySettings.SplitByGenericVisible = true;
			VisibilitySettings.SplitBySystemVisible = true;
			VisibilitySettings.WhenSplitIntersectsElementVisible = false;
		}

		private void PopulateRichTextBoxNotes(Paragraph notes)
		{
			// A null notes paragraph leaves the document's default content. Otherwise the existing
			// blocks are cleared so the paragraph becomes the only block.
			if (notes != null)
			{
				richTextBoxNotes.Document.Blocks.Clear();
				richTextBoxNotes.Document.Blocks.Add(notes);
			}
		}

		#region Events

		private void buttonSave_Click(object sender, RoutedEventArgs e)
		{
			if (!ModifyMode)
				SplitS.Save();

			DialogResult = true;
			Close();
		}

		private void buttonClose_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult is left unset, so a modal ShowDialog call returns false.
			Close();
		}

		private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{

		}
		#endregion
	}
}
