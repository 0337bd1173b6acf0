using System;
using System.IO;
using System.Windows.Documents;
using System.Xml.Serialization;
using MelneVex.Utilities.AppDomainUtils;

namespace MelneVex.SplitExtentions
{
	/// <summary>
	/// The values of the split settings window, saved to the application data folder.
	/// </summary>
	public class SplitSettings
	{
		public double DistanceFromCoreFace { get; set; }
		public double StudSpacing { get; set; }
		public double MaxStudSpacing { get; set; }
		public double MinWallLength { get; set; }
		public double WindowSplitDistance { get; set; }
		public double MinSplittingWindowWidth { get; set; }
		public double DoorSplitDistance { get; set; }
		public double MinSplittingDoorWidth { get; set; }
		public double GenericSplitDistance { get; set; }
		public double MinSplittingGenericWidth { get; set; }
		public double SystemSplitDistance { get; set; }
		public double MinSplittingSystemWidth { get; set; }

		[XmlIgnore]
		public Paragraph Notes { get; set; }

		public void Save()
		{
			ApplicationData.SerializeXmlWithPath(this, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelneVex", "SplitExtentions", "SplitSettings.xml"));
		}
	}

	/// <summary>
	/// Which parts of the split settings window are shown.
	/// </summary>
	public class PanelWindowVisibility
	{
		public bool SplitByElementsVisible { get; set; }
		public bool SplitByWindowVisible { get; set; }
		public bool SplitByDoorVisible { get; set; }
		public bool SplitByGenericVisible { get; set; }
		public bool SplitBySystemVisible { get; set; }
		public bool WhenSplitIntersectsElementVisible { get; set; }
	}
}
