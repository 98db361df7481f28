using System.Drawing;


namespace AdvFrameIllustrator
{
	/// <summary>
	/// Shape names used as keys. Renaming a value changes the text stored or compared elsewhere.
	/// </summary>
	internal class AdvFrameIllusratorName
	{
		public const string Base = "base";
		public const string Line = "Line";
		public const string Rect = "Rectangle";
		public const string Elli = "Ellipse";
		public const string Arro = "Arrow";
		public const string Stam = "Stamp";
	}
}
