namespace MelneVex.WorkshopDrawings.Image {
	/// <summary>
	/// Options of the rebar images, kept in RebarImageConfiguration.xml.
	/// </summary>
	public class ImageGeneratorOptions {
	}
}
