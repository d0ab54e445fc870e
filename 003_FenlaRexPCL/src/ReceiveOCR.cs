using System.Runtime.Serialization;

namespace FenlaRex.PCL
{
	/////////////////////////////////////////////////////////////////////////
	//	<OCR結果処理>
	/// <summary>
	/// OCR結果のコンテナのServerResponseResult
	/// </summary>
	[DataContract]
	public class ReceiveOCR
	{
		/// <summary>
		/// Not marked [DataMember], so the data-contract serializer neither reads nor writes it; it
		/// must be set by the caller after deserializing.
		/// </summary>
		public RenreTec.OCRType ocr_type { set; get; }
		/// <summary>
		/// Also outside the data contract, like ocr_type, so it is never filled from the server
		/// reply.
		/// </summary>
		public Ocr.DocumentType document_type { set; get; }

		/// <summary>
		/// ステータス
		/// </summary>
		[DataMember]
		public int status { set; get; }

		/// <summary>
		/// OCR結果
		/// </summary>
		[DataMember]
		public Response response { set; get; }

		/// <summary>
		/// Nested contract holding the recognized fields. Every field is a string, so dates,
		/// numbers and check results arrive as text and must be parsed by the caller.
		/// </summary>
		[DataContract]
		public class Response
		{

			/// <summary>
			/// エラーコード
			/// </summary>
			[DataMember]
			public string errcode { set; get; }

			/// <summary>
			/// マイナンバー
			/// </summary>
			[DataMember]
			public string my_number { set; get; }

			/// <summary>
			/// 氏名
			/// </summary>
			[DataMember]
			public string name { set; get; }

			/// <summary>
			/// 住所
			/// </summary>
			[DataMember]
			public string address { set; get; }

			/// <summary>
			/// 生年月日
			/// </summary>
			[DataMember]
			public string birth_date { set; get; }
			/// <summary>
			/// Birth date in the Japanese era calendar, sent alongside birth_date.
			/// </summary>
			[DataMember]
			public string birth_date_wareki { set; get;}
			/// <summary>
			/// Birth date in the Western calendar; both forms may be present for the same card.
			/// </summary>
			[DataMember]
			public string birth_date_seireki { set; get; }

			/// <summary>
			/// 本籍
			/// </summary>
			[DataMember]
			public string domicile { set; get; }

			/// <summary>
			/// 交付年月日
			/// </summary>
			[DataMember]
			public string issue_date { set; get; }

			/// <summary>
			/// 性別
			/// </summary>
			[DataMember]
			public string gender { set; get; }

			/// <summary>
			/// 発行者
			/// </summary>
			[DataMember]
			public string mayor { set; get; }

			/// <summary>
			/// 整理番号
			/// </summary>
			[DataMember]
			public string serial { set; get; }

			/// <summary>
			/// 住所（都道府県）
			/// </summary>
			[DataMember]
			public string addr_pref { set; get; }

			/// <summary>
			/// 住所（市区町村）
			/// </summary>
			[DataMember]
			public string addr_city { set; get; }

			/// <summary>
			/// 住所（大字）
			/// </summary>
			[DataMember]
			public string addr_town { set; get; }

			/// <summary>
			/// 住所（その他）
			/// </summary>
			[DataMember]
			public string address_other { set; get; }
			/// <summary>
			/// Numbered address parts, kept apart from addr_pref, addr_city and addr_town.
			/// </summary>
			[DataMember]
			public string address_1 { set; get; }
			[DataMember]
			public string address_2 { set; get; }
			[DataMember]
			public string address_3 { set; get; }
			[DataMember]
			public string address_4 { set; get; }
			/// <summary>
			/// Both postal_code and zip_cd are in the contract; a reply may fill either one.
			/// </summary>
			[DataMember]
			public string postal_code { set; get; }
			[DataMember]
			public string zip_cd { set; get; }

			/// <summary>
			/// 住所（都道府県フリガナ）
			/// </summary>
			[DataMember]
			public string addr_pref_kana { set; get; }

			/// <summary>
			/// 住所（市区町村フリガナ）
			/// </summary>
			[DataMember]
			public string addr_city_kana { set; get; }

			/// <summary>
			/// 住所（大字フリガナ）
			/// </summary>
			[DataMember]
			public string addr_town_kana { set; get; }
			/// <summary>
			/// Reading for address_1, paired by its number.
			/// </summary>
			[DataMember]
			public string address_1_kana { set; get; }

			/// <summary>
			/// 住所(その他フリガナ)
			/// </summary>
			[DataMember]
			public string address_2_kana { set; get; }
			[DataMember]
			public string address_3_kana { set; get; }

			/// <summary>
			/// 姓
			/// </summary>
			[DataMember]
			public string last_name { set; get; }

			/// <summary>
			/// 名
			/// </summary>
			[DataMember]
			public string first_name { set; get; }

			/// <summary>
			/// 姓フリガナ
			/// </summary>
			[DataMember]
			public string last_name_kana { set; get; }

			/// <summary>
			/// 名フリガナ
			/// </summary>
			[DataMember]
			public string first_name_kana { set; get; }

			/// <summary>
			/// 姓ローマ字
			/// </summary>
			[DataMember]
			public string last_name_roma { set; get; }

			/// <summary>
			/// 名ローマ字
			/// </summary>
			[DataMember]
			public string first_name_roma { set; get; }

			/// <summary>
			/// マイナンバーチェック
			/// </summary>
			[DataMember]
			public string check_my_number { set; get; }
			/// <summary>
			/// Kept as a string, so the value is not limited to true or false.
			/// </summary>
			[DataMember]
			public string valid { set; get; }
			[DataMember]
			public string delivery_date_wareki { set; get; }
			[DataMember]
			public string expire_date_wareki { set; get; }
			[DataMember]
			public string license_number { set; get; }
			[DataMember]
			public string check_license_num { set; get; }
			[DataMember]
			public string check_valid { set; get; }
			[DataMember]
			public string check_hiritsu { set; get; }
			[DataMember]
			public string check_data { set; get; }
			/// <summary>
			/// Member names must match the server's keys exactly, because DataMember sets no Name
			/// here.
			/// </summary>
			[DataMember]
			public string edit_gazo{ set; get; }
		}
	}
}
