/*
 * Holds the string constants for item types, tags and the doctype used by the HTML classes. It
 * also provides a helper that builds the Content-Type meta tag.
 */
using System;

namespace AdvFrame
{
	public static class HtmlDataUtilityClass
	{
		
		#region constant values
		
		/// <summary>
		/// Type names must equal the case labels in HtmlBodyDataClass. H3 holds "h1", the heading
		/// type that renders as an &lt;h1&gt; element.
		/// </summary>
		public const string Text = "text";
		public const string Link = "link";
		public const string Image = "image";
		public const string H3 = "h1";
		
		public const string BodyStartTag = "<body>";
		public const string BodyEndTag = "</body>";
		
		public const string HeaderStartTag = "<head>";
		public const string HeaderEndTag = "</head>";
		
		public const string HtmlStartTag = "<html>";
		public const string HtmlEndTag = "</html>";
		
		public const string TitleStartTag = "<title>";
		public const string TitleEndTag = "</title>";
		
		public const string BreakTag = "<br>";
		public const string H3StartTag = "<h1>";
		public const string H3EndTag = "</h1>";
		
		/// <summary>
		/// These tag strings are also compared verbatim in WantBreakText. Editing one therefore
		/// changes both the output and which text items skip the following &lt;br&gt;.
		/// </summary>
		public const string ULStartTag = "<ul>";
		public const string ULIndexStartTag = "<ul id=\"Index\">";
		public const string ULEndTag = "</ul>";
		
		public const string DIVPaperTag = "<div id=\"Paper\">";
		public const string DIVContentsTag = "<div id=\"Contents\">";
		public const string DIVTextTag = "<div id=\"Text\">";
		public const string DIVImageTag = "<div id=\"Image\">";
		public const string DIVALLTag = "<div id=\"All\">";
		public const string DIVChapterTag = "<div id=\"Chapter\">";
		public const string DIVEndTag = "</div>";
		
		public const string DocTypeDefinition = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\" \"http://www.w3.org/TR/html4/loose.dtd\">";
		private const string MetaContentTypeStart = "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=";
		private const string MetaContentTypeEnd = "\">";
		/// <summary>
		/// For example, "UTF-8" gives &lt;meta http-equiv="Content-Type" content="text/html;
		/// charset=UTF-8"&gt;.
		/// </summary>
		public static string MetaContentTypeTag( string provided_encode )
		{
			return MetaContentTypeStart + provided_encode + MetaContentTypeEnd;
		}
		
		#endregion
		
	}
}
