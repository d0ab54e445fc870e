/*
 * Part of F010ViewModel describing the input items read from settings: the numeric input types,
 * the address-search target, how a postal code search reports the field that started it, and
 * properties that classify an item from its detail entries. The TAGS table maps detail ids to
 * tags; SubItems, Tag and Source all rebuild from it on each access, so nothing is cached and
 * changes to InputDetailList show at once. TypeString on an item and on a detail give the type
 * names "nested" and "zipcode".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenlaRex.PCL
{
	public partial class F010ViewModel
	{
		/// <summary>
		/// 入力欄の種類（setting.json f010 の input_type の値）
		/// </summary>
		public enum InputType
		{
			/// <summary>
			/// Values match the numbers in input_type, so they must not be renumbered.
			/// </summary>
			TextBox = 1,            // 文字入力
			PulldownMenu1 = 2,      // プルダウンメニュー1
			ZipCode = 3,            // 郵便番号
			Calender = 4,           // カレンダー
			Career = 7,             // Pontaカード番号（4つの入力欄）
			Switch = 8,             // ラジオボタン
			CheckBoxes = 9,         // チェックボックス
			BirthDate = 10,         // 生年月日（3つの入力欄）
			PulldownMenu2 = 11,     // プルダウンメニュー2
			PulldownCityList = 12,  // 市区町村選択フォーム
			TelInputBox = 13,       // 電話番号入力
		}

		/// <summary>
		/// 住所検索の対象："1" は住所、"0" は勤務先住所。F010 画面は検索終了時にこれで次の項目を
		/// 選ぶ（"" のときは移らない）
		/// </summary>
		public string ResidentStatus = "";

		/// <summary>
		/// 郵便番号検索の終わり方
		/// </summary>
		public class ZipCodeInvocationEndAction
		{
			/// <summary>
			/// 検索を呼び出した郵便番号欄の項目ID
			/// </summary>
			public string InvokerId;

			public ZipCodeInvocationEndAction(string invokerId)
			{
				this.InvokerId = invokerId;
			}
		}

		public partial class PostcodeEventArgs
		{
			/// <summary>
			/// 呼出し元の項目IDは、成功時は "_id"、失敗時は "_meta_f010_invoker_id" に入っている
			/// </summary>
			public ZipCodeInvocationEndAction EndAction
			{
				get
				{
					object id;
					// A successful search stores the field id under "_id"; otherwise the failure
					// key is tried, and when neither exists id stays null.
					if (!DataDic.TryGetValue("_id", out id))
					{
						DataDic.TryGetValue("_meta_f010_invoker_id", out id);
					}
					// The "as" cast yields a null InvokerId when the stored value is not a string.
					return new ZipCodeInvocationEndAction(id as string);
				}
			}
		}

		public partial class InputItem
		{
			public const string TYPE_STRING_NESTED = "nested";
			public const string TYPE_STRING_ZIPCODE = "zipcode";

			/// <summary>
			/// 詳細項目の印
			/// </summary>
			public enum EnumItemTag
			{
				None,
				LastName,
				FirstName,
				Address,
				PontaCard,
			}

			/// <summary>
			/// 値の出どころ
			/// </summary>
			public enum EnumItemSource
			{
				Input,          // 手入力
				SDk_Id_Card,    // 本人確認書類（eKYC）
			}

			public class SubItem
			{
				public string Id;
				public EnumItemTag item;

				public SubItem(string id, EnumItemTag item)
				{
					this.Id = id;
					this.item = item;
				}
			}

			// 詳細項目IDごとの印
			private static readonly Dictionary<string, EnumItemTag> TAGS = new Dictionary<string, EnumItemTag>
			{
				{ "last_name", EnumItemTag.LastName },
				{ "first_name", EnumItemTag.FirstName },
				{ "addr_postal_code", EnumItemTag.Address },
				{ "ponta_id", EnumItemTag.PontaCard },
			};

			/// <summary>
			/// 詳細項目を持つ項目は "nested"
			/// </summary>
			public string TypeString
			{
				// Any detail entry makes the item "nested"; none gives null.
				get { return InputDetailList.Count > 0 ? TYPE_STRING_NESTED : null; }
			}

			/// <summary>
			/// 詳細項目ごとの印（InputDetailList と同じ順）。印のある詳細項目がなければ null
			/// </summary>
			public List<SubItem> SubItems
			{
				get
				{
					// Built anew on each access, one SubItem per detail in the same order; ids not
					// in TAGS get None.
					var subItems = InputDetailList.Select(e => new SubItem(e.Id, TAGS.ContainsKey(e.Id) ? TAGS[e.Id] : EnumItemTag.None)).ToList();
					// Details "last_name" and "phone" give [LastName, None]; "phone" alone has no
					// tag, so null.
					return subItems.Any(e => e.item != EnumItemTag.None) ? subItems : null;
				}
			}

			/// <summary>
			/// 最初の印の名前（例: "PontaCard"）。印がなければ null
			/// </summary>
			public string Tag
			{
				get
				{
					var subItems = SubItems;
					// Name of the first non-None tag; [None, PontaCard] gives "PontaCard".
					return subItems == null ? null : subItems.First(e => e.item != EnumItemTag.None).item.ToString();
				}
			}

			/// <summary>
			/// 氏名・住所の項目は本人確認書類から入る
			/// </summary>
			public EnumItemSource Source
			{
				get
				{
					var subItems = SubItems;
					// A PontaCard tag alone keeps manual input; any name or address tag switches
					// the source, so [PontaCard] is Input and [LastName, PontaCard] is
					// SDk_Id_Card.
					return subItems != null && subItems.Any(e => e.item != EnumItemTag.None && e.item != EnumItemTag.PontaCard) ? EnumItemSource.SDk_Id_Card : EnumItemSource.Input;
				}
			}

			public partial class InputDetail
			{
				/// <summary>
				/// 郵便番号欄は "zipcode"
				/// </summary>
				public string TypeString
				{
					// Compares the detail's numeric InputType with ZipCode, which is 3.
					get { return InputType == (int)F010ViewModel.InputType.ZipCode ? TYPE_STRING_ZIPCODE : null; }
				}
			}
		}
	}
}
