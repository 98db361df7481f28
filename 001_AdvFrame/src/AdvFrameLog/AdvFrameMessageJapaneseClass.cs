/*
 * Japanese counterpart of the English log-message table, in the same slot order, so one
 * AdvFrameLogMessageClass code selects matching text in either language.
 * AdvFrameConstantMessageJapaneseClass derives from this class and swaps in its own table.
 */
namespace AdvFrame.AdvFrameLog
{
	public class AdvFrameMessageJapaneseClass : IAdvFrameMessage
	{
		protected string[] m_message;
		
		public string[] message{ get{ return m_message; } }
		
		public string this[ int provided_index ]
		{
			get
			{
				// Out-of-range indexes and any other failure fall back to the empty string rather
				// than raising an exception.
				string temp = "";
				try{
					temp = m_message[ provided_index ];
				}catch{
					
				}
				return temp;
			}
		}
		
		/// <summary>
		/// This also runs as the base constructor of the constant-text subclass, which then
		/// overwrites m_message.
		/// </summary>
		public AdvFrameMessageJapaneseClass()
		{
			InitializeMember();
		}
		
		public AdvFrameMessageJapaneseClass( AdvFrameMessageJapaneseClass provided_obj )
		{
			m_message = provided_obj.message;
		}
		
		public string GetMessage( int provided_index )
		{
			return this[ provided_index ];
		}
		
		private void InitializeMember()
		{
			// Keep the entries aligned with the English table; for example, slot 3 is the
			// file-saved message in both.
			m_message = new string[]{
				"",
				"新しいプロジェクトを作成しました",
				"ファイルを読み込みました",
				"ファイルを保存しました",
				"HTMLファイルを生成しました",
				"新しいフォルダを作成しました",
				"新しいページを作成しました",
				"タイトルを変更しました",
				"目次レベルを変更しました",
				"ジャンプしました",
				"新しいリンクが追加されました",
				"リンク情報が変更されました",
				"リンクが削除されました",
				"外部リンクが追加されました",
				"外部リンク情報が変更されました",
				"外部リンクが削除されました",
				"設定が変更されました",
				"検索キーワードに空文字は指定できません",
				"検索範囲にはプロジェクトかフォルダを指定してください",
				"ファイルが取り込まれました",
				"同名ファイルが存在するためインポートは中止されました",
				"ファイルの取り込みに失敗しました",
				"フォルダが削除されました",
				"ページが削除されました",
				"名前が変更されました",
				"コピーしました",
				"貼り付けました",
				"ドキュメントが選択されていないためキャプチャは中止されました",
				"スタイルが反映されました",
				"ルートフォルダが変更されました",
				"ルートフォルダの変更に失敗しました",
				"キャプチャに失敗しました",
				"キャプチャに成功しました",
				"プロジェクトにはひとつ以上のフォルダが必要です",
				"フォルダにはひとつ以上のページが必要です",
				"HTMLファイルを発行しています...",
				"サブプロジェクトを取り込みました",
				"サブプロジェクト取り込みに失敗しました",
				"選択されたフォルダにプロジェクトファイルが存在しません",
				"選択されたフォルダからプロジェクトファイルを特定できません（プロジェクトファイルが複数ある可能性があります）",
				"クリーンアップしています...",
				"クリーンアップしました",
				"クリーンアップはキャンセルされました",
				"サブプロジェクトの取り込みはキャンセルされました",
				"イメージの読み込みに失敗しました",
				"イメージファイルのオープンに失敗しました",
				""
			};
		}
	}
}
