using System;
using System.IO;
using MelneVex.Utilities.AppDomainUtils;

namespace MelneVex.SplitExtentions.Persistance
{
	/// <summary>
	/// The value of the offset window, saved to the application data folder.
	/// </summary>
	public class OffsetSplitSettings
	{
		public double Offset { get; set; }

		public void Save()
		{
			ApplicationData.SerializeXmlWithPath(this, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelneVex", "SplitExtentions", "OffsetSplitSettings.xml"));
		}
	}
}
