/*
 * Base for screen view models: each input value is saved to the shared client data in
 * ApplicationInformation, checked against that item's validation settings, and the outcome is
 * reported to the ViewControllerInterface. InputValue runs the whole sequence: save, validate into
 * lastError, let the subclass add derived changes, then send the error, change and next-button
 * notifications in that order. lastError keeps entries across calls and is the dictionary
 * ValidateCanExecute receives, so a subclass judges from every item's current error. The other
 * helpers convert between full-width and half-width characters and check radio selections and card
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using FenlaRex.PCL.Messages;

namespace FenlaRex.PCL
{
	/// <summary>
	/// 画面ViewModelの基底クラス。入力値をクライアントデータへ保存し、検証し、結果を画面
	/// (ViewControllerInterface) へ通知する。
	/// </summary>
	public abstract class BaseViewModel
	{
		/// <summary>
		/// Receiver of every notification; when it is null, each On* method does nothing.
		/// </summary>
		public ViewControllerInterface ViewController;

		/// <summary>
		/// 次へ進めるか。ValidateCanExecute の最新の結果
		/// </summary>
		public bool CommitCanExecute { get; protected set; }

		/// <summary>
		/// 項目IDごとの入力エラーメッセージ
		/// </summary>
		protected Dictionary<string, string> lastError = new Dictionary<string, string>();

		public BaseViewModel(ViewControllerInterface ifViewController)
		{
			ViewController = ifViewController;
		}

		public string Copyright
		{
			// Null-conditional access, so the result is null while the settings or their
			// company_settings are not loaded.
			get { return ApplicationInformation.instance().settingJson?.company_settings?.copyright; }
		}

		public abstract void SyncClientData();
		/// <summary>
		/// Receives lastError itself, so the decision sees the errors left by every CheckValidate
		/// call so far.
		/// </summary>
		protected abstract bool ValidateCanExecute(Dictionary<string, string> error);
		public abstract bool PushNextButton();

		/// <summary>
		/// 入力値をクライアントデータに保存して検証し、エラー・変更・次へ可否を通知する
		/// </summary>
		public virtual void InputValue(string id, object value, Dictionary<string, string> meta = null)
		{
			// A null value is stored as "", so the client data and validation always get a string;
			// for example, the integer 5 becomes "5".
			string text = value == null ? "" : value.ToString();
			ApplicationInformation.instance().SetClientData(id, text);
			// Validation runs before any notification, so the error event already carries this
			// item's updated entry.
			CheckValidate(id, text, meta);

			// The change map starts with this item only; SetChangeValue lets a subclass add
			// derived values before it is sent.
			var change = new Dictionary<string, object>();
			change[id] = text;
			SetChangeValue(change);

			// ErrorEventArgs keeps a reference to lastError, so the view gets the same dictionary
			// this class updates.
			OnValidate(this, new ErrorEventArgs(lastError));
			OnChangeValue(this, new ChangeValueEventArgs(change));
			// Recomputed after every input, so the next button follows the latest value.
			CommitCanExecute = ValidateCanExecute(lastError);
			OnCanExecute(this, new CanNextEventArgs(CommitCanExecute));
		}

		/// <summary>
		/// The default adds nothing to the change map.
		/// </summary>
		protected virtual void SetChangeValue(Dictionary<string, object> change)
		{
		}

		/// <summary>
		/// クライアントデータを読み直し、次へボタンの可否を通知する
		/// </summary>
		public void CheckCanExecute()
		{
			// Subclass state is reloaded from the client data first, so the check below uses
			// current values.
			SyncClientData();
			CommitCanExecute = ValidateCanExecute(lastError);
			OnCanExecute(this, new CanNextEventArgs(CommitCanExecute));
		}

		/// <summary>
		/// 入力が揃っていれば次の画面を続きの画面として記録し true を返す
		/// </summary>
		public bool PushNextButton(string nextPage)
		{
			// Validates again instead of using the last CommitCanExecute, but sends no
			// notification here.
			CommitCanExecute = ValidateCanExecute(lastError);
			if (!CommitCanExecute)
			{
				return false;
			}
			// The next page is recorded under CONTINUE_PAGE_KEY only when validation passes.
			ApplicationInformation.instance().SetClientData(ApplicationInformation.CONTINUE_PAGE_KEY, nextPage);
			return true;
		}

		public bool CanGoBack()
		{
			return true;
		}

		/// <summary>
		/// 設定の必須・文字数・文字種の検証。エラーは lastError に項目IDで入り、正しければ消える
		/// </summary>
		public bool CheckValidate(string id, object value, Dictionary<string, string> meta)
		{
			var info = ApplicationInformation.instance();
			// Same null-to-"" conversion as InputValue.
			string text = value == null ? "" : value.ToString();
			string kind = null;
			var setting = info.GetValidate(id);
			// An empty value is checked only for the required rule; length and character rules are
			// skipped, so an optional empty field passes.
			if (text.Length == 0)
			{
				if (info.CheckMustInput(id))
				{
					kind = "required";
				}
			}
			else if (setting != null)
			{
				// A MaxLength of 0 or less means no upper limit; with MinLength 2 and MaxLength
				// 10, "a" and an 11-character text both give "range".
				if (text.Length < setting.MinLength || (setting.MaxLength > 0 && text.Length > setting.MaxLength))
				{
					kind = "range";
				}
				else if ((!string.IsNullOrEmpty(setting.Pattern) && !Regex.IsMatch(text, setting.Pattern))
					|| text.Any(c => setting.ForbiddenCharacters.Contains(c)))
				{
					// Reached only when the length fits: fails if a non-empty Pattern does not
					// match or any character appears in ForbiddenCharacters.
					kind = "character";
				}
			}

			// The item's old error is always cleared first, so a corrected value removes its
			// message.
			lastError.Remove(id);
			string message;
			// An error is stored only when a message exists for this id and kind; without one the
			// method still returns false, but lastError gets no entry.
			if (kind != null && info.TryGetError(id, out message, kind))
			{
				lastError[id] = message;
				return false;
			}
			return kind == null;
		}

		/// <summary>
		/// いずれかのラジオボタンが選択されているか
		/// </summary>
		public bool IsValidRadioSelection(List<string> ids)
		{
			bool check;
			// A selected button is stored as text that parses to true; missing or unparsable
			// values count as unselected, and an empty list gives false.
			return ids.Any(id => bool.TryParse(ApplicationInformation.instance().GetClientData(id), out check) && check);
		}

		/// <summary>
		/// Pontaカード番号：ハイフンを除いて16桁の数字で、全桁同じ数字ではない
		/// </summary>
		public bool IsValidPontaID(string id)
		{
			string digits = (id ?? "").Replace("-", "");
			// "1234-5678-9012-3456" gives 16 digits with more than one distinct digit, so true;
			// "0000-0000-0000-0000" fails the distinct-digit check.
			return Regex.IsMatch(digits, "^[0-9]{16}$") && digits.Distinct().Count() > 1;
		}

		public string strDelLF(string str)
		{
			// Null gives "".
			return (str ?? "").Replace("\r", "").Replace("\n", "");
		}

		/// <summary>
		/// 全角英数記号・全角スペースを半角に
		/// </summary>
		public string strToHankaku(string str)
		{
			var sb = new StringBuilder();
			foreach (char c in str ?? "")
			{
				// '！' (U+FF01) to '～' (U+FF5E) lie 0xFEE0 above '!' to '~', so 'Ａ' U+FF21 becomes
				// 'A' U+0041; U+3000 becomes a plain space.
				sb.Append(c >= '！' && c <= '～' ? (char)(c - 0xFEE0) : c == '\u3000' ? ' ' : c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// 半角英数記号・半角スペースを全角に
		/// </summary>
		public string strToZenkaku(string str)
		{
			var sb = new StringBuilder();
			foreach (char c in str ?? "")
			{
				// Inverse of strToHankaku: '!' to '~' move up by 0xFEE0 and a space becomes
				// U+3000.
				sb.Append(c >= '!' && c <= '~' ? (char)(c + 0xFEE0) : c == ' ' ? '\u3000' : c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// The two tables are parallel: the character at index i in one converts to index i in the
		/// other, so both must keep the same length and order; the last two entries pair the
		/// combining sound marks with their half-width forms.
		/// </summary>
		private const string ZENKAKU_KANA = "。「」、・ヲァィゥェォャュョッーアイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムメモヤユヨラリルレロワン\u3099\u309A";
		private const string HANKAKU_KANA = "｡｢｣､･ｦｧｨｩｪｫｬｭｮｯｰｱｲｳｴｵｶｷｸｹｺｻｼｽｾｿﾀﾁﾂﾃﾄﾅﾆﾇﾈﾉﾊﾋﾌﾍﾎﾏﾐﾑﾒﾓﾔﾕﾖﾗﾘﾙﾚﾛﾜﾝﾞﾟ";

		/// <summary>
		/// 全角カタカナを半角カタカナに（濁点・半濁点は分ける）
		/// </summary>
		public string strToHankakuKana(string str)
		{
			var sb = new StringBuilder();
			bool afterKana = false;
			// FormD splits a voiced kana such as 'ガ' into 'カ' plus U+3099, so it becomes the two
			// half-width characters 'ｶﾞ'.
			foreach (char c in (str ?? "").Normalize(NormalizationForm.FormD))
			{
				// 濁点・半濁点はカタカナの後だけ半角にする
				int i = (c == '\u3099' || c == '\u309A') && !afterKana ? -1 : ZENKAKU_KANA.IndexOf(c);
				sb.Append(i >= 0 ? HANKAKU_KANA[i] : c);
				// A mark after an unconverted character stays combining; hiragana 'が' splits into
				// 'か' plus U+3099, 'か' is not in the table, so the mark is kept.
				afterKana = i >= 0;
			}
			// FormC recombines kept marks with their base, so 'が' comes back unchanged.
			return sb.ToString().Normalize(NormalizationForm.FormC);
		}

		/// <summary>
		/// 半角カタカナを全角カタカナに（濁点・半濁点は合わせる）
		/// </summary>
		public string strToZenkakuKana(string str)
		{
			var sb = new StringBuilder();
			foreach (char c in str ?? "")
			{
				// 'ｶ' then 'ﾞ' become 'カ' and U+3099, which FormC below joins into 'ガ'.
				int i = HANKAKU_KANA.IndexOf(c);
				sb.Append(i >= 0 ? ZENKAKU_KANA[i] : c);
			}
			return sb.ToString().Normalize(NormalizationForm.FormC);
		}

		public void OnPageError(object sender, PageErrorEventArgs args)
		{
			ViewController?.PageError(sender, args);
		}

		public void OnNextPageReady(object sender, EventArgs args)
		{
			ViewController?.NextPageReady(sender, args);
		}

		public void OnValidate(object sender, ErrorEventArgs args)
		{
			ViewController?.ValidateError(sender, args);
		}

		public void OnChangeValue(object sender, ChangeValueEventArgs args)
		{
			ViewController?.ChangeValue(sender, args);
		}

		public void OnCanExecute(object sender, CanNextEventArgs args)
		{
			ViewController?.CanNext(sender, args);
		}

		/// <summary>
		/// Carries the error map from lastError, keyed by item id.
		/// </summary>
		public class ErrorEventArgs : EventArgs
		{
			public Dictionary<string, string> ErrorDic;

			public ErrorEventArgs(Dictionary<string, string> errorDic)
			{
				ErrorDic = errorDic;
			}
		}

		public class CanNextEventArgs : EventArgs
		{
			public bool CanNext;

			public CanNextEventArgs(bool canNext)
			{
				CanNext = canNext;
			}
		}

		/// <summary>
		/// _InvokerIndex is not set by the constructor, so it is 0 unless a caller assigns it.
		/// </summary>
		public class ChangeValueEventArgs : EventArgs
		{
			public Dictionary<string, object> ChngesDic;

			/// <summary>
			/// 変更を起こした入力項目の位置
			/// </summary>
			public int _InvokerIndex;

			public ChangeValueEventArgs(Dictionary<string, object> changesDic)
			{
				ChngesDic = changesDic;
			}
		}

		/// <summary>
		/// Describes a page error for the view; extra values can be attached through MetaSet and
		/// read with MetaTryGet.
		/// </summary>
		public class PageErrorEventArgs : EventArgs
		{
			/// <summary>
			/// 表示するメッセージ。サーバーのメッセージがあれば本文の後に付く
			/// </summary>
			public MessageData Message;
			public bool SessionTimeout;
			public bool A010Continue;
			/// <summary>
			/// Per-instance key bag, empty until MetaSet is called.
			/// </summary>
			private Dictionary<string, object> meta = new Dictionary<string, object>();

			public PageErrorEventArgs(MessageData message, bool sessionTimeout, string serverMessage = null, bool a010Continue = false, bool disableAlert = false)
			{
				// With a non-empty serverMessage and a message, a new MessageData is built with
				// the server text after a newline; otherwise message is passed on as it is,
				// possibly null, and the original object is never changed.
				Message = string.IsNullOrEmpty(serverMessage) || message == null ? message
					: new MessageData(message.Title, message.Message + "\n" + serverMessage, message.okButton, message.cancelButton);
				SessionTimeout = sessionTimeout;
				A010Continue = a010Continue;
			}

			public void MetaSet(string key, object value)
			{
				meta[key] = value;
			}

			public bool MetaTryGet(string key, out object value)
			{
				return meta.TryGetValue(key, out value);
			}
		}
	}
}
