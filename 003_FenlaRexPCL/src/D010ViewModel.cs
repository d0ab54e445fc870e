/*
 * Page model for choosing which documents to photograph: one main document, then one pick for each
 * of that document's extra-document slots. The constructor builds the catalogue from the d010
 * settings. InputValue keeps SelectDocument ordered with the main pick first and slot picks in
 * slot order. PushNextButton sends the picks to ApplicationInformation's shooting list and saves
 * them as a string of two-digit indexes. SyncClientData reads that string back to restore the same
 * picks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Text;

namespace FenlaRex.PCL
{
	public class D010ViewModel : BaseViewModel
	{
		public List<ShootingDocument> ShootingDocumentList = new List<ShootingDocument>();
		public List<SelectData> SelectDocument = new List<SelectData>();

		public class ShootingDocument{
			public class OtherDocument{
				public string Id;
				public string Name;
				public string DocumentType;

				public OtherDocument(string id, string name, string documentType){
					Id = id;
					Name = name;
					DocumentType = documentType;
				}
			}

			public string Id;
			public string Name;
			public string Description;
			public string DocumentType;
			public byte[] DocumentImage;
			public byte[] ShootingImage;
			/// <summary>
			/// Each inner list is one slot, and its entries are the alternative documents the user
			/// may pick for that slot.
			/// </summary>
			public List<List<OtherDocument>> OtherDocumentList = new List<List<OtherDocument>>();

			public ShootingDocument(string id, string name, string description, string documentType, byte[] docImage, byte[] shootingImage){
				Id = id;
				Name = name;
				Description = description;
				DocumentType = documentType;
				DocumentImage = docImage;
				ShootingImage = shootingImage;
			}
		}

		/// <summary>
		/// Holds one pick; Main marks the main document, which is always at index 0 of
		/// SelectDocument.
		/// </summary>
		public class SelectData{								// 画面に表示するときに必要なデータ
			public bool Main;
			public string Id;
			public string Type;

			public SelectData(bool main, string id, string type){
				Main = main;
				Id = id;
				Type = type;
			}
		}
				
		public D010ViewModel (ViewControllerInterface ifViewController ) : base(ifViewController)
        {   
			ApplicationInformation info = ApplicationInformation.instance();
			info.LogWritePage("D010");

			// 撮影書類リストの読み込み
			foreach (SettingJSON.D010.DocumentList d010 in info.settingJson.d010.document_list) {
				// 撮影書類
				ShootingDocument document = new ShootingDocument (d010.id, d010.document_name, d010.shooting_description, d010.document_type, d010.document_img, d010.shooting_img);

				// 撮影書類の追加書類
				foreach (SettingJSON.D010.DocumentList.OthereDocumentList othere_document in d010.othere_document_list) {
					// Each othere_document_list entry becomes one slot, so slot numbers follow the
					// order in the settings JSON.
					List<ShootingDocument.OtherDocument> othere = new List<ShootingDocument.OtherDocument> ();

					foreach (var document_list in othere_document.document_list) {
						ShootingDocument.OtherDocument other_doc = new ShootingDocument.OtherDocument (document_list.id, document_list.document_name, document_list.document_type);
						othere.Add (other_doc);
					}
					document.OtherDocumentList.Add (othere);
				}

				ShootingDocumentList.Add (document);
			}
		}

		public override void SyncClientData ()					// セーブデータがあったら同期
		{
			if (ShootingDocumentList.Count <= 0)
				return;

			ApplicationInformation info = ApplicationInformation.instance ();
			string saveData = info.GetClientData ("D010Save");

			if (saveData.Length <= 0)
				return;

			int count = 0;
			SelectDocument.Clear ();
			ShootingDocument selectedDocument = null;

			// Reads two characters at a time. The first pair indexes ShootingDocumentList, and the
			// nth later pair indexes slot n-1 of that main document. For example, "0301" restores
			// main document 3 and alternative 1 of slot 0.
			while (saveData.Length > 0) {
				int index = Convert.ToInt32 (saveData.Substring (0, 2));
				saveData = saveData.Substring (2);

				if (count == 0) {
					SelectData newData = new SelectData (true, ShootingDocumentList [index].Id, ShootingDocumentList [index].DocumentType);

					SelectDocument.Add(newData);
					selectedDocument = ShootingDocumentList [index];
				} else {
					SelectData newData = new SelectData (false, selectedDocument.OtherDocumentList[count-1][index].Id, selectedDocument.OtherDocumentList[count-1][index].DocumentType);

					SelectDocument.Add(newData);
				}
				count++;
			}
			// The shooting list is rebuilt from the restored picks in the same way PushNextButton
			// builds it.
			info.ClearShootingList ();
			foreach (SelectData select in SelectDocument) {
				info.AddShootingList (select.Id, select.Type);
			}
			info.InitShoot ();
		}

		public override void InputValue(string id, System.Object value, Dictionary<string, string> meta = null) {
			Dictionary<string, Object> changeDic = new Dictionary<string, Object>();

			if (value is SelectData) {
				SelectData newValue = value as SelectData;

				// Picking a main document drops all earlier slot picks, since the slots belong to
				// the previous main document.
				if (newValue.Main) {
					SelectDocument.Clear ();
					SelectDocument.Add (newValue);
				} else {
					string findId = SelectDocument [0].Id;
					ShootingDocument mainDocument = ShootingDocumentList.Find (m => m.Id == findId);

					// The slot index is also the key sent with the change event, so the view
					// learns which slot changed.
					int otherIndex = GetOtherDocumentIndex(newValue.Id);
					changeDic.Add (otherIndex.ToString (), newValue.Id);	// 変更データをセット

					// 他の書類で選択されているか
					Dictionary<int, int> selectedIndex = new Dictionary<int, int> ();

					// Maps each existing pick's position in SelectDocument, starting at 1, to the
					// slot it came from.
					for (int i = 1; i < SelectDocument.Count; i++) {
						for (int j = 0; j < mainDocument.OtherDocumentList.Count; j++) {
							var selectCheck = mainDocument.OtherDocumentList[j].Find(m => m.Id == SelectDocument[i].Id);
							if (selectCheck != null) {
								selectedIndex.Add (i, j);
								break;
							}
						}
					}

					// The pick goes after the picks of earlier slots, so the picks stay in slot
					// order even when a later slot is picked first.
					int position = selectedIndex.Count (s => s.Value < otherIndex) + 1;

					// Suppose slot 1 already holds a pick, giving [main, s1], and slot 0 is now
					// picked. Then position is 1, and that position belongs to slot 1, so the new
					// pick is inserted before it. Picking slot 1 again gives position 2, which
					// matches slot 1, so the old pick is removed first.
					if (!selectedIndex.ContainsKey (position)) {
						// 付け加える
						SelectDocument.Add (newValue);
					} else {
						if (selectedIndex [position] == otherIndex) {
							// 撮影件数が同じの場合先に削除
							SelectDocument.RemoveAt (position);
						}
						// 入れ替える
						SelectDocument.Insert (position, newValue);
					}
				}
			} else {
				throw new Exception ("データ型が違います。valueはD010ViewModel.SelectData型で送ってください。");
			}

			// 有効検証
			bool canExecute = CommitCanExecute = ValidateCanExecute(null);

			// Change events run on a background task, so listeners may be called off the UI
			// thread.
			Task.Run (() => {
				OnCanExecute (this, new CanNextEventArgs (canExecute));

				OnChangeValue (this, new ChangeValueEventArgs (changeDic));	// 変更データ送信
			});
		}

		// 返ってくるのが、SelectDocumentで何番目の配列になるか
		private int GetOtherDocumentIndex(string id) {
			// Returns the first slot whose alternatives contain the id, or the slot count when
			// none does.
			string findId = SelectDocument [0].Id;
			ShootingDocument mainDocument = ShootingDocumentList.Find (m => m.Id == findId);

			for (int i = 0; i < mainDocument.OtherDocumentList.Count; i++) {
				var selectCheck = mainDocument.OtherDocumentList [i].Find (m => m.Id == id);

				if (selectCheck != null)
					return i;
			}
			return mainDocument.OtherDocumentList.Count;
		}

		/// <summary>
		/// True only when the main pick exists and there is exactly one pick per slot. With two
		/// slots, [main, a, b] passes and [main, a] does not.
		/// </summary>
		protected override bool ValidateCanExecute (Dictionary<string, string> error)
		{
			// メイン書類が選択されていない場合
			if (SelectDocument.Count <= 0)
				return (false);

			foreach (ShootingDocument document in ShootingDocumentList) {
				if (document.Id == SelectDocument [0].Id) {
					// IDが同じ場合
					int SelectedCount = SelectDocument.Count - 1;

					if (SelectedCount == document.OtherDocumentList.Count)
						return(true);					// 選択数と追加書類の数が同じ場合true
				}
			}
			return (false);
		}

		/// <summary>
		/// Returns null when nothing is picked or the slot index is past the last slot; otherwise
		/// it returns an empty list.
		/// </summary>
		public List<string> GetCanSelectSubDocumentId(int index) {
			// システム的な制約です
			// この関数は特定の追加書類がどの書類と紐付いているかを返す。
			// ただ現在はシステム的にコンボで重み付けされているため、紐付けされていないデータは送らないようになっている。
			// ※関係性が逆転する可能性もある。

			if (SelectDocument.Count <= 0)
				return null;
			
			var id = SelectDocument [0].Id;
			ShootingDocument mainDocument = ShootingDocumentList.Find (m => m.Id == id);

			if (index >= mainDocument.OtherDocumentList.Count)
				return null;

			return new List<string>();
		}

		public override bool PushNextButton ()
		{
			var info = ApplicationInformation.instance ();

			info.ClearShootingList();															// 前回のリストクリア

			StringBuilder saveStr = new StringBuilder();
			ShootingDocument main = null;
			// Slot counter: the nth non-main pick is matched against slot n, which relies on
			// SelectDocument being in slot order.
			int start = 0;

			foreach (SelectData data in SelectDocument){
				if (data.Main) {																// メイン文章だった場合
					foreach (var entry in ShootingDocumentList.ToArray().Select((val, idx) => new {val = val, idx = idx})) {
						if (entry.val.Id == data.Id) {
							// Writes the position as two digits, so index 3 is stored as "03", the
							// format SyncClientData reads back.
							saveStr.Append (String.Format ("{0:D2}", entry.idx));
							main = entry.val;
							break;
						}
					}
				} else {
					foreach (var entry in main.OtherDocumentList[start++].ToArray().Select((val, idx) => new {val = val, idx = idx})) {
						if (entry.val.Id == data.Id) {
							saveStr.Append (String.Format ("{0:D2}", entry.idx));
							break;
						}
					}
				}

				info.AddShootingList (data.Id, data.Type);										// 情報を撮影リストに送る
			}

			// The save string and the shooting list are both complete here, before shooting is
			// started.
			info.SetClientData ("D010Save", saveStr.ToString());		// クライアントデータの保存
			info.InitShoot ();
			return true;
		}
	}
}
