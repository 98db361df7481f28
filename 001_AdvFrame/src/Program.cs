using System;
using System.Windows.Forms;

namespace AdvFrame
{
    /// <summary>
    /// Starts the editor. With exactly one argument it opens that file; otherwise it opens the
    /// default folder.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
			bool safe_end = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AdvFrameMDIParent mdiparent = null;
        	if(1 == args.Length)
        	{
		        try
	            {
					mdiparent = new AdvFrameMDIParent("categoryisfilename", args[0]); 
	            }
	            catch(AdventureFrameException e)
	            {
		            // "SAFE_END" from the constructor means the window should not open, and the
		            // program then ends quietly.
		            if("SAFE_END" == e.Message)
		            {
			            safe_end = true;
		            }
	            }
        	}
	        else
	        {
		        try
	            {
					mdiparent = new AdvFrameMDIParent("categoryisrootfolder", ""); 
	            }
	            catch(AdventureFrameException e)
	            {
		            if("SAFE_END" == e.Message)
		            {
			            safe_end = true;
		            }
	            }
	        }
        	
			if(false == safe_end)
			{
				try
				{
		            // Any exception that escapes the message loop is reported once, and then the
		            // program ends. So is a constructor that failed for any other reason than
		            // "SAFE_END" and left no window.
		            if(null == mdiparent)
		            {
			            throw new AdventureFrameException();
		            }
		            Application.Run(mdiparent);
		        }
		        catch
		        {
		             string msg = "We are sorry, but AdventureFrame is to quit because an unexpected error occured.\r\n";
		             msg += "Please tell the author what you have seen.";
		             string cap = "AdventureFrame Will Abnormally End";
		             MessageBox.Show(msg, cap);
		        }
		    }
        }
    }
}
