/*
 * Supplies the English log-message texts, indexed by AdvFrameLogMessageClass codes. They are read
 * through the indexer or through GetMessage, the method AdvFrameMessengerClass calls on its
 * IAdvFrameMessage.
 */
using System;

namespace AdvFrame.AdvFrameLog
{
	public class AdvFrameMessageEnglishClass : IAdvFrameMessage
	{
		/// <summary>
		/// Protected so a derived class can assign its own table after this constructor has run.
		/// </summary>
		protected string[] m_message;
		
		public string[] message{ get{ return m_message; } }
		
		public string this[ int provided_index ]
		{
			get
			{
				// Any exception from the lookup is swallowed. An index below 0 or past the end,
				// for example 47 (one beyond the last slot), yields the empty string.
				string temp = "";
				try{
					temp = m_message[ provided_index ];
				}catch{
					
				}
				return temp;
			}
		}
		
		public AdvFrameMessageEnglishClass()
		{
			InitializeMember();
		}
		
		public AdvFrameMessageEnglishClass( AdvFrameMessageEnglishClass provided_obj )
		{
			// Copies the reference, so both objects share one array.
			m_message = provided_obj.message;
		}
		
		public string GetMessage( int provided_index )
		{
			return this[ provided_index ];
		}
		
		private void InitializeMember()
		{
			// Slot order must follow the AdvFrameLogMessageClass codes, with slot 0 pairing with
			// Nothing.
			m_message = new string[]{
				"",
				"New project is created",
				"File is loaded",
				"File is saved",
				"HTML files are published",
				"New folder is created",
				"New page is created",
				"Title is updated",
				"Index level is updated",
				"Jumped",
				"New link is added",
				"Link is updated",
				"Link is deleted",
				"Outer link is added",
				"Outer link is updated",
				"Outer link is deleted",
				"Settings are changed",
				"Keyword should be not empty",
				"Target range should be a project or a folder",
				"File is imported",
				"File that has the same name already exists and importing has quit",
				"Importing file failed",
				"Folder is deleted",
				"Page is deleted",
				"Name is updated",
				"Copied",
				"Pasted",
				"Document is not selected and capturing has quit",
				"Selected style is reflected",
				"Root folder is changed",
				"Changing root folder failed",
				"Capturing failed",
				"Capturing succeeded",
				"After all, project needs one folder",
				"After all, folder needs one page",
				"Now publishing...",
				"Subproject copied",
				"Subproject copying failed",
				"Selected folder does not contains AFW file",
				"Selected folder contains multiple AFW files and AdventureFrame could not specify copy source",
				"Now cleanupping...",
				"Finished cleanupping",
				"Canceled cleanupping",
				"Canceled importing subproject",
				"Loading image file failed",
				"Opening image file failed",
				""
			};
		}
	}
}
