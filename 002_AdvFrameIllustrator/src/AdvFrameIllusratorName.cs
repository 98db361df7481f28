/*
 * Holds string constants for a base name and five tool names: line, rectangle, ellipse, arrow and
 * stamp.
 */
using System.Drawing;


namespace AdvFrameIllustrator
{
	internal class AdvFrameIllusratorName
	{
		public const string Base = "base";
		public const string Line = "Line";
		public const string Rect = "Rectangle";
		public const string Ellipse = "Ellipse";
		public const string Arrow = "Arrow";
		public const string Stamp = "Stamp";
	}
}
