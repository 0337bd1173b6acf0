using System.IO;
using MelneVex.Revit.FramingExtensions4D;
using MelneVex.Utilities.AppDomainUtils;
using MelneVex.WorkshopDrawings.Image;

namespace MelneVex.Revit.SmartAssemblies.TMP.Rebars.Options {
	public class RebarImageOptionsProvider {
		private readonly string _path;

		public RebarImageOptionsProvider() {
			_path = GLOBAL_PARAMETERS.GetRootFolderOfWorkshopAndDimensioning();
			// These editions keep the file one level down, in an Assemblies subfolder, so load and
			// save share that path.
			if ( ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation()) {
				_path = Path.Combine( _path , "Assemblies" );
			}
		}

		public ImageGeneratorOptions Get() {
			// Null comes back as a failed or absent load, which then falls back to defaults; the
			// false argument asks for null rather than the exception when the file cannot be read.
			var result = ApplicationData.DeserializeXmlFromPath( typeof( ImageGeneratorOptions ) , GetFullPath() , false ) as ImageGeneratorOptions ;
			return result ?? new ImageGeneratorOptions() ;
		}

		/// <summary>
		/// Writes to the same path Get reads, so saved options are picked up next load.
		/// </summary>
		public void Persist( ImageGeneratorOptions options ) {
			ApplicationData.SerializeXmlWithPath( options , GetFullPath() ) ;
		}

		private string GetFullPath() {
			return Path.Combine( _path , "RebarImageConfiguration.xml" ) ;
		}
	}
}
