/*
 * Provides the Japanese table of fixed interface texts, such as menu captions, button labels,
 * dialog titles and confirmation prompts. Callers read it by slot number through the indexer
 * inherited from AdvFrameMessageJapaneseClass. AdvFrameMessengerClass builds it when the language
 * is 日本語 and the category is Constant.
 */
namespace AdvFrame.AdvFrameLog
{
	public class AdvFrameConstantMessageJapaneseClass : AdvFrameMessageJapaneseClass
	{
		/// <summary>
		/// The base constructor runs first and fills m_message with the log-message table. The
		/// InitializeMember call here then replaces that table, because the base's private
		/// InitializeMember is a separate method and is not overridden.
		/// </summary>
		public AdvFrameConstantMessageJapaneseClass()
		{
			InitializeMember();
		}
		
		/// <summary>
		/// Shares the source's array rather than copying it. The implicit base constructor still
		/// builds the log table first, and this assignment then discards it.
		/// </summary>
		public AdvFrameConstantMessageJapaneseClass( AdvFrameConstantMessageJapaneseClass provided_obj )
		{
			m_message = provided_obj.message;
		}
		
		private void InitializeMember()
		{
			// The position of each entry is its lookup key, so inserting or removing one shifts
			// every later caption. Repeated captions such as 追加(&A) sit in separate slots, so one
			// can be changed without touching the others.
			m_message = new string[]{
				"バージョン",
				"アドベンチャーフレーム",
				"ファイル(&F)",
				"ファイルを開く(&O)",
				"ファイルを保存(&S)",
				"HTMLファイルの発行(&P)",
				"アプリケーションの終了(&X)",
				"編集(&E)",
				"切り取り(&T)",
				"コピー(&C)",
				"貼り付け(&P)",
				"すべて選択(&A)",
				"表示(&V)",
				"ツールバー(&T)",
				"ステータスバー(&S)",
				"ツール(&T)",
				"オプション(&O)",
				"設定(&S)",
				"アクティブウインドウ(&A)",
				"ドキュメントウインドウ(&D)",
				"プロジェクトウインドウ(&P)",
				"リレーションウインドウ(&R)",
				"ヘルプ(&H)",
				"バージョン情報(&A)",
				"ドキュメント",
				"タイトル(&I)",
				"レベル(&L)",
				"リンク編集",
				"タイトル(&T)",
				"リンク(&L)",
				"並べ替え",
				"外部リンク編集",
				"タイトル(&T)",
				"プロジェクトツリー",
				"リレーションナビゲーター",
				"設定",
				"言語(&L)",
				"エンコード(&E)",
				"レベル(&V)",
				"キーワード：",
				"件数：",
				"検索設定",
				"キーワード(&W)",
				"プロジェクト(&P)",
				"ターゲット(&T)",
				"ページタイトル",
				"本文",
				"リンク",
				"外部リンク",
				"イラスト",
				"削除対象にリンクしているページがあります。\r\nリンクを削除してもよいですか？",
				"検索結果ウインドウ(&F)",
				"検索(&F)",
				"ジャンプ(&G)",
				"ジャンプ(&G)",
				"追加(&A)",
				"変更(&M)",
				"削除(&D)",
				"並べ替え(&S)",
				"追加(&A)",
				"変更(&M)",
				"削除(&D)",
				"並べ替え(&S)",
				"追加(&A)",
				"変更(&M)",
				"削除(&D)",
				"フォルダ(&F)",
				"追加(&A)",
				"削除(&D)",
				"ページ(&E)",
				"追加(&A)",
				"削除(&D)",
				"名前の変更(&M)",
				"並べ替え(&S)",
				"スクリーンキャプチャ(&C)",
				"フォームキャプチャ(&F)",
				"コピー(&C)",
				"貼り付け(&P)",
				"スクリーンキャプチャ(&S)",
				"開く",
				"保存",
				"発行",
				"検索",
				"キャプチャ",
				"設定",
				"スタイル選択",
				"スタイルの選択(&Y)",
				"ルートフォルダの変更(&R)",
				"ルートフォルダを選択してください。\r\nプロジェクトファイルやファイル発行はこのフォルダ以下で行われます。",
				"ジャンプ(&G)",
				"ジャンプ(&G)",
				"プロジェクト(&P)",
				"ルートフォルダ変更(&R)",
				"スタイル変更(&S)",
				"アプリケーション(&A)",
				"HTML発行(&P)",
				"ページ新規作成(&N)",
				"サブプロジェクトのルートフォルダを選択してください。\r\n選択されたフォルダ以下をサブプロジェクトとして取り込みます。",
				"サブプロジェクトの取り込み(&I)",
				"クリーンアップ(&C)",
				"クリーンアップ(&C)",
				"以下を除いてルートフォルダから削除しますか？\r\n・リンク済みイメージファイル\r\n・スタイルフォルダ\r\n・サブプロジェクトフォルダ\r\n・プロジェクトファイル\r\n・リソースフォルダ\r\n・排他制御ファイル",
				"クリーンアップ実行確認",
				"フォント(&F)",
				"キャプチャ(&C)",
				"カウント数(&C)",
				"他のプロセスで使用中です",
				"開こうとしたファイルは他のプロセスによってオープンされています。",
				"開く(&O)",
				""
			};
		}
	}
}
