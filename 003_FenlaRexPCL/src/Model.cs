/*
 * Describes the shape of a JSON settings document as data-contract classes nested under
 * SettingJSON. It covers app-wide settings, theme colours, error messages and flags, plus one
 * section per named block (A010, B010, C010_LB and so on) holding labels, input-field rules,
 * document lists and OCR store keys. The types hold no logic. A data-contract serializer builds
 * the whole graph from one JSON text, matching each DataMember by its property name and skipping
 * keys with no member. Members whose keys are missing keep null, 0 or false, and members without
 * DataMember, such as the byte-array holders, are never read from or written to JSON.
 */
using System.Runtime.Serialization.Json;
using System;
using PCLStorage;

namespace FenlaRex.PCL
{
    /// <summary>
    /// jsonデータを定義するクラス
    /// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
    public class SettingJSON
    {
        /// <summary>
        /// Filled from the "app_settings" key, since the JSON key is the property name exactly. A
        /// missing key leaves this null, which any read of url_list or the platform settings
        /// reaches first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AppSettings app_settings { get; set; }

        /// <summary>
        /// The JSON value must be an object wrapping era_name, not a bare string. A plain string
        /// under "era_settings" would not map onto EraSettings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EraSettings era_settings { get; set; }

        /// <summary>
        /// Every ThemeColor member is a string. No parsing or checking of the colour text happens
        /// during deserialization, so a malformed value loads without error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ThemeColor theme_color { get; set; }

        /// <summary>
        /// A JSON array maps to a C# array: an absent key gives null and [] gives a zero-length
        /// array, so readers must handle both. Nothing here keeps message_id values unique across
        /// entries.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErrorMessages[] error_messages { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CompanySettings company_settings { get; set; }

        /// <summary>
        /// Holds twenty-four bool flags. If the whole object is absent this property is null. If
        /// the object is present, each flag missing from it reads false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EkycSettings ekyc_settings { get; set; }

        /// <summary>
        /// Read from the lower-case key "a010", because the key comes from the property name, not
        /// the type name A010. Renaming the property changes the key it reads.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public A010 a010 { get; set; }

        /// <summary>
        /// Read from "c010_lb": four BlockData blocks, one BlockData5 and a next_button label. Its
        /// BlockData and RadioButton types are separate from the same-named types under C020_LB.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C010_LB c010_lb { get; set; }

        /// <summary>
        /// Read from "c020_lb". It holds one BlockData whose radio entries carry only title and
        /// value, unlike C010_LB.RadioButton, which also has sub_text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C020_LB c020_lb { get; set; }

        /// <summary>
        /// Read from "d0xx_lb". Document and display settings are keyed by fixed property names
        /// rather than arrays, so a new document kind needs a new member here before its JSON is
        /// read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public D0XX_LB d0xx_lb { get; set; }

        /// <summary>
        /// Read from "d010_lb", a parallel of d010. Its document_type values are ints rather than
        /// strings, and its document entries have no id and no byte-array members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public D010_LB d010_lb { get; set; }

        /// <summary>
        /// Read from "b010". B010 mixes serialized text and receipt-number field rules with one
        /// write-only byte-array property that the serializer never touches.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public B010 b010 { get; set; }

        /// <summary>
        /// Read from "g010", which holds nine plain string members. Each member is null when its
        /// key is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public G010 g010 { get; set; }

        /// <summary>
        /// Read from "c010": a description plus check_list. Each check_list entry holds agree_list
        /// items that pair a button label with a URL.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C010 c010 { get; set; }

        /// <summary>
        /// Read from "d010", the largest section. It holds a two-level document list plus four OCR
        /// store-id objects (mnf, mnb, tuuti and driver), all declared inside D010.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public D010 d010 { get; set; }

        /// <summary>
        /// Read from "f020". Inputs sit three array levels deep (block_list, then input_list, then
        /// input_detail_list), and any level is null when its key is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public F020 f020 { get; set; }

        /// <summary>
        /// Read from "h010". Like F020 but with no block level, and its InputList id is filled
        /// through a private field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public H010 h010 { get; set; }

        /// <summary>
        /// Read from "f010", the richest input definition. Its detail entries add per-kind Error
        /// objects and OCR aliases, and each input can carry a help link.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public F010 f010 { get; set; }

        /// <summary>
        /// Read from "j010": complete_description, Q&amp;A items and call-center hours. Its two int
        /// display switches read 0 when their keys are absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public J010 j010 { get; set; }

        /// <summary>
        /// appSettings定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class AppSettings
        {
            /// <summary>
            /// An array of service_key/url pairs rather than a JSON object keyed by service.
            /// Finding a URL therefore means scanning the array, and duplicate or missing keys are
            /// not detected at load.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public UrlList[] url_list { get; set; }

            /// <summary>
            /// The iOS and Android settings are separate classes with identical member names, so
            /// each platform's JSON object uses the same two keys.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public iOSSetting ios_setting { get; set; }

            /// <summary>
            /// Null when "android_setting" is absent, independently of ios_setting. One platform's
            /// block can load while the other is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public AndroidSetting android_setting { get; set; }

            /// <summary>
            /// Kept as text with no numeric parsing on load. "1.10" and "1.1" stay different
            /// strings, and any ordering of versions is up to whatever reads this.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string settingfile_version { get; set; }

            /// <summary>
            /// One entry per service. Either member may be null if its key is missing from that
            /// array element.
            /// </summary>
            [System.Runtime.Serialization.DataContractAttribute()]
            public class UrlList
            {
                /// <summary>
                /// Kept exactly as written in the JSON. Nothing here trims or changes the case of
                /// the key.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string service_key { get; set; }

                /// <summary>
                /// Stored as a raw string rather than a System.Uri, so a malformed address still
                /// loads without error.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string url { get; set; }
            }

            /// <summary>
            /// The class name starts in lower case. Type names never appear in the JSON, so only
            /// the property keys have to match.
            /// </summary>
            [System.Runtime.Serialization.DataContractAttribute()]
            public class iOSSetting
            {
                /// <summary>
                /// Version text with no format imposed. Any string can arrive, or null when the key
                /// is missing.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string must_version { get; set; }

                /// <summary>
                /// A link kept as an unvalidated string.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string market_url { get; set; }
            }

            /// <summary>
            /// Same shape as iOSSetting but a distinct type, so a member added to one is not
            /// available on the other.
            /// </summary>
            [System.Runtime.Serialization.DataContractAttribute()]
            public class AndroidSetting
            {
                /// <summary>
                /// Read independently of the iOS value, so the two platforms can require different
                /// versions.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string must_version { get; set; }

                /// <summary>
                /// Null when the key is missing from the android_setting object, even if the object
                /// itself exists.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string market_url { get; set; }
            }
        }

        /// <summary>
        /// eraSettings定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class EraSettings
        {
            /// <summary>
            /// The only member of EraSettings. It stays null when the key is absent, even if the
            /// era_settings object itself exists.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string era_name { get; set; }
        }

        /// <summary>
        /// themeColor定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class ThemeColor
        {
            /// <summary>
            /// A raw colour string. Nothing converts it to a colour type during load, so a bad
            /// value shows up only where other code converts it.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string navigation { get; set; }

            /// <summary>
            /// Pairs with navigation through the _str suffix. The same base/_str pairing repeats
            /// for button, link_button, picture_button, picture_ok_button and edit_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string navigation_str { get; set; }

            /// <summary>
            /// Base value of the button family. Of all the families here, only this one also has a
            /// disabled variant.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string button { get; set; }

            /// <summary>
            /// Only a base value exists for cancel_button. There is no _str or _pressed member for
            /// it, so JSON keys with those suffixes would be skipped.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string cancel_button { get; set; }

            /// <summary>
            /// The _str partner of button. Like every member here it is a string that may be null
            /// when absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string button_str { get; set; }

            /// <summary>
            /// The only disabled-state member in ThemeColor. The other families have no matching
            /// _disabled key.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string button_disabled { get; set; }

            /// <summary>
            /// The pressed-state variant of button. The _pressed suffix also exists for
            /// link_button, picture_button, picture_ok_button and edit_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string button_pressed { get; set; }

            /// <summary>
            /// Base value of the link_button family, which follows the same base, _str and _pressed
            /// pattern.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string link_button { get; set; }

            /// <summary>
            /// The _str partner of link_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string link_button_str { get; set; }

            /// <summary>
            /// The _pressed partner of link_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string link_button_pressed { get; set; }

            /// <summary>
            /// Base value of picture_button. It is separate from picture_ok_button, which has its
            /// own family of three keys.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string picture_button { get; set; }

            /// <summary>
            /// The _str partner of picture_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string picture_button_str { get; set; }

            /// <summary>
            /// The _pressed partner of picture_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string picture_button_pressed { get; set; }

            /// <summary>
            /// Base value of the picture_ok_button family.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string picture_ok_button { get; set; }

            /// <summary>
            /// The _str partner of picture_ok_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string picture_ok_button_str { get; set; }

            /// <summary>
            /// The _pressed partner of picture_ok_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string picture_ok_button_pressed { get; set; }

            /// <summary>
            /// Base value of the edit_button family, the last family in ThemeColor.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string edit_button { get; set; }

            /// <summary>
            /// The _str partner of edit_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string edit_button_str { get; set; }

            /// <summary>
            /// The _pressed partner of edit_button. A missing key leaves null, not a fallback
            /// copied from edit_button.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string edit_button_pressed { get; set; }
        }

        /// <summary>
        /// errorMessages定義部分
        /// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class ErrorMessages
		{
			/// <summary>
			/// Identifier string of the message. The type imposes no format and does not check that
			/// it is unique within error_messages.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string message_id { get; set; }

			/// <summary>
			/// Title text. It is null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string message_title { get; set; }

			/// <summary>
			/// Body text, kept exactly as written in the JSON.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string message_body { get; set; }

			/// <summary>
			/// ボタンの文言。ok_button がなければ "OK"、cancel_button がなければキャンセルボタンなし
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string ok_button { get; set; }

			/// <summary>
			/// Null when the key is absent. The serializer does not turn a missing key into "", so
			/// absent and empty remain distinguishable.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string cancel_button { get; set; }
		}

		/// <summary>
		/// company_settings定義部分
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class CompanySettings
		{
			/// <summary>
			/// The only member of CompanySettings. It is null when the key is missing.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string copyright { get; set; }
		}
        /// <summary>
        /// ekycSettings定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class EkycSettings
        {
            /// <summary>
            /// Each flag maps a JSON true or false. Absent keys read false, so a settings file that
            /// omits a flag behaves as though that flag were off.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool name_flg { get; set; }
            /// <summary>
            /// Read independently of name_flg. Neither flag implies the other.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool kana_flg { get; set; }
            /// <summary>
            /// False unless the JSON sets it to true.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool birth_flg { get; set; }
            /// <summary>
            /// Separate from permanent_address_flg below. Both keys exist and are read
            /// independently.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool address_flg { get; set; }
            /// <summary>
            /// Read independently of address_flg.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool permanent_address_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool issuance_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool band_color_flg { get; set; }
            /// <summary>
            /// False when the key is missing. It is unrelated to reference_number_flg.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool number_flg { get; set; }
            /// <summary>
            /// Separate from date_of_expiration_flg further down. Both keys exist in the contract.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool expiration_flg { get; set; }
            /// <summary>
            /// Distinct from type_date_flg. Each is read under its own key.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool type_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool commission_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool condition_flg { get; set; }
            /// <summary>
            /// One of three date flags (date_nikogen, date_other, date_second), each read under its
            /// own key.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool date_nikogen_flg { get; set; }
            /// <summary>
            /// Read independently of the other date flags.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool date_other_flg { get; set; }
            /// <summary>
            /// Read independently of the other date flags.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool date_second_flg { get; set; }
            /// <summary>
            /// Distinct from type_flg despite the shared prefix.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool type_date_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool reference_number_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool sex_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool nationality_flg { get; set; }
            /// <summary>
            /// Distinct from expiration_flg. A JSON file setting only one of the two leaves the
            /// other false.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool date_of_expiration_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool update_status_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool permission_flg { get; set; }
            /// <summary>
            /// False when the key is missing.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool geolocation_flg { get; set; }
            /// <summary>
            /// Last of the twenty-four flags. Like the rest, it has no default other than false.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool other_flg { get; set; }
        }
        /// <summary>
        /// A010定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class A010
        {
            /// <summary>
            /// URLs kept as strings. The bytes for them live in url_images, which the serializer
            /// does not fill.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string[] image_urls { get; set; }
            /// <summary>
            /// Not marked DataMember, so the serializer neither reads nor writes it, and it is null
            /// after load until code assigns it. The jagged array holds one byte array per image,
            /// and nothing ties its length or order to image_urls.
            /// </summary>
            public byte[][] url_images { get; set; }
            /// <summary>
            /// Declared with String, the alias of string, so its JSON form is the same string array
            /// as image_urls.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public String[] images { get; set; }
            /// <summary>
            /// The description members are declared out of numeric order (2 and 9 to 11 come
            /// later). Declaration order does not affect key matching on read.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description1 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description3 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description4 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description5 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description6 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description7 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description8 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description12 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description13 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description14 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description15 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description16 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description17 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description18 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description19 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description20 { get; set; }
            /// <summary>
            /// The highest-numbered description member.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description21 { get; set; }
            /// <summary>
            /// Read independently of attention2. Either can be present without the other.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string attention { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string attention2 { get; set; }
            /// <summary>
            /// Declared after attention2 but matched by name, so its position here has no effect on
            /// loading.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description9 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description10 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description11 { get; set; }
            /// <summary>
            /// An array of strings. A missing key gives null and [] gives an empty array, so
            /// readers see two different "no items" cases.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string[] description_checklist { get; set; }
            /// <summary>
            /// Declared late but read by name like the rest.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description2 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string warning_text { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string start_button { get; set; }
            /// <summary>
            /// An array of field definitions. Each entry carries its own length limits, validation
            /// codes and Errors object.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public EmailList[] email_list { get; set; }
            /// <summary>
            /// The field-rule shape shared in part with B010.ReceiptnoList. This type adds
            /// forbidden_characters and errors, and the two types are not interchangeable.
            /// </summary>
            [System.Runtime.Serialization.DataContractAttribute()]
            public class EmailList
            {
                /// <summary>
                /// Identifier kept as written in the JSON. Nothing here checks it against other
                /// entries.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string id { get; set; }
                /// <summary>
                /// Null when the key is absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string title { get; set; }
                /// <summary>
                /// Null when the key is absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string placeholder { get; set; }
                /// <summary>
                /// An int switch that reads 0 when absent. Its other values are not interpreted in
                /// this type.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int receiptno_check { get; set; }
                /// <summary>
                /// An int that reads 0 when absent. Nothing here constrains its range.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int input_validation { get; set; }
                /// <summary>
                /// An array of int codes rather than a single value. A missing key gives null, not
                /// an empty array.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int[] input_type { get; set; }
                /// <summary>
                /// An array of int codes. Null and empty are distinct after load.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int[] forbidden_characters { get; set; }
                /// <summary>
                /// Reads 0 when absent, as does input_length_max. Nothing here checks that the
                /// minimum is not greater than the maximum.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int input_length_min { get; set; }
                /// <summary>
                /// Reads 0 when absent. A JSON file without it therefore gives min and max both 0.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int input_length_max { get; set; }
                /// <summary>
                /// Stored as text, not compiled here. A malformed pattern still loads and fails
                /// only where other code builds a regular expression from it.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string regular_exp_str { get; set; }
                /// <summary>
                /// An int that reads 0 when absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int must_input { get; set; }
                /// <summary>
                /// Single message string, kept alongside the structured errors object. Both are
                /// read and neither replaces the other.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string error_message { get; set; }
                /// <summary>
                /// Null when absent. When present, any of its five Error slots can still be null
                /// individually.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public Errors errors { get; set; }
                /// <summary>
                /// Five Error slots, one per failure kind. F010 declares its own larger Errors
                /// type, and the two are separate types.
                /// </summary>
                [System.Runtime.Serialization.DataContractAttribute()]
                public class Errors
                {
                    /// <summary>
                    /// Null when the key is missing from the errors object.
                    /// </summary>
                    [System.Runtime.Serialization.DataMemberAttribute()]
                    public Error required { get; set; }
                    /// <summary>
                    /// Null when the key is missing from the errors object.
                    /// </summary>
                    [System.Runtime.Serialization.DataMemberAttribute()]
                    public Error range { get; set; }
                    /// <summary>
                    /// Null when the key is missing from the errors object.
                    /// </summary>
                    [System.Runtime.Serialization.DataMemberAttribute()]
                    public Error character { get; set; }
                    /// <summary>
                    /// Null when the key is missing from the errors object.
                    /// </summary>
                    [System.Runtime.Serialization.DataMemberAttribute()]
                    public Error incorrect { get; set; }
                    /// <summary>
                    /// The last of the five slots.
                    /// </summary>
                    [System.Runtime.Serialization.DataMemberAttribute()]
                    public Error match { get; set; }
                }
                /// <summary>
                /// A code and message pair, nested inside EmailList. It is separate from F010's
                /// Error type of the same name.
                /// </summary>
                [System.Runtime.Serialization.DataContractAttribute()]
                public class Error
                {
                    /// <summary>
                    /// Kept as a string, so codes with leading zeros survive unchanged.
                    /// </summary>
                    [System.Runtime.Serialization.DataMemberAttribute()]
                    public string code { get; set; }
                    /// <summary>
                    /// Null when the key is absent.
                    /// </summary>
                    [System.Runtime.Serialization.DataMemberAttribute()]
                    public string message { get; set; }
                }
            }
        }
        /// <summary>
        /// B010定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class B010
        {
            /// <summary>
            /// Private store behind description_image. It is not a data member, so JSON never sets
            /// it.
            /// </summary>
            private byte[] descriptionImage;
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string receiptno_title { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string receiptno_description { get; set; }
            /// <summary>
            /// A string, unlike description_image below, which holds bytes.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string receiptno_description_img { get; set; }
            /// <summary>
            /// Setter only, so code can assign bytes but cannot read them back through this
            /// property. Being unmarked, it is skipped by the serializer in both directions.
            /// </summary>
            public byte[] description_image { set { descriptionImage = value; } }
            /// <summary>
            /// The first of three image strings; the other two use the suffixes 2 and 3.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_img { get; set; }
            /// <summary>
            /// Read independently of description_img.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_img2 { get; set; }
            /// <summary>
            /// Read independently of the other image strings.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_img3 { get; set; }
            /// <summary>
            /// The first of seven description_txt members, each read under its own key.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_txt { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_txt2 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_txt3 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_txt4 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_txt5 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_txt6 { get; set; }
            /// <summary>
            /// The last description_txt member.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description_txt7 { get; set; }
            /// <summary>
            /// The first of three phone_txt members. G010 declares the same three names on its own
            /// type.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string phone_txt { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string phone_txt2 { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string phone_txt3 { get; set; }
            /// <summary>
            /// An array of input rules. It is null when the key is absent and zero-length for [].
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public ReceiptnoList[] receiptno_list { get; set; }
            /// <summary>
            /// Null when the key is absent.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string check_button { get; set; }
            /// <summary>
            /// A URL kept as a plain string, with no validation on load.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string check_url { get; set; }
            /// <summary>
            /// Input rules for one entry. It has no forbidden_characters and no errors object, so
            /// such keys in this section's JSON are skipped.
            /// </summary>
            [System.Runtime.Serialization.DataContractAttribute()]
            public class ReceiptnoList
            {
                /// <summary>
                /// Null when the key is absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string id { get; set; }
                /// <summary>
                /// Null when the key is absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string title { get; set; }
                /// <summary>
                /// Null when the key is absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string placeholder { get; set; }
                /// <summary>
                /// An int that reads 0 when absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int receiptno_check { get; set; }
                /// <summary>
                /// An int that reads 0 when absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int input_validation { get; set; }
                /// <summary>
                /// An array of int codes. Null and empty are distinct.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int[] input_type { get; set; }
                /// <summary>
                /// Reads 0 when absent. It is not checked against input_length_max.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int input_length_min { get; set; }
                /// <summary>
                /// Reads 0 when absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int input_length_max { get; set; }
                /// <summary>
                /// Pattern text, not compiled on load.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string regular_exp_str { get; set; }
                /// <summary>
                /// An int that reads 0 when absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public int must_input { get; set; }
                /// <summary>
                /// Null when the key is absent.
                /// </summary>
                [System.Runtime.Serialization.DataMemberAttribute()]
                public string error_message { get; set; }
            }
        }
        /// <summary>
        /// G010定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
		public class G010
		{
			/// <summary>
			/// description_txt定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string description_txt { get; set; }
			/// <summary>
			/// description_txt2定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string description_txt2 { get; set; }
			/// <summary>
			/// description_txt3定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string description_txt3 { get; set; }
			/// <summary>
			/// description_txt4定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string description_txt4 { get; set; }
			/// <summary>
			/// description_txt5定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string description_txt5 { get; set; }
			/// <summary>
			/// phone_txt定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string phone_txt { get; set; }
			/// <summary>
			/// phone_txt2定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string phone_txt2 { get; set; }
			/// <summary>
			/// phone_txt3定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string phone_txt3 { get; set; }
			/// <summary>
			/// check_button定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string check_button { get; set; }
		}
        /// <summary>
        /// C010定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
		public class C010 
		{
			/// <summary>
			/// check_description定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string check_description{ get; set; }

			/// <summary>
			/// check_list定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public CheckList[] check_list{ get; set; }
			/// <summary>
			/// check_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class CheckList
			{
				/// <summary>
				/// title定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string title{ get; set; }

				/// <summary>
				/// message定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string message{ get; set; }

				/// <summary>
				/// agree_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public AgreeList[] agree_list{ get; set; }

				/// <summary>
				/// agree_list定義クラス
				/// </summary>
				[System.Runtime.Serialization.DataContractAttribute()]
				public class AgreeList
				{
					/// <summary>
					/// agree_button定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string agree_button{ get; set; }

					/// <summary>
					/// agree_url定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string agree_url{ get; set; }
				}
			}
		}
        /// <summary>
        /// D010定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
		public class D010
		{
			/// <summary>
			/// document_list定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public DocumentList[] document_list{ get; set; }
			/// <summary>
			/// document_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class DocumentList 
			{
				/// <summary>
				/// 文書オブジェクトを一意に識別するためのキー
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string id{ get; set; }

				/// <summary>
				/// document_type定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string document_type{ get; set; }
				/// <summary>
				/// ocr_ng_limit定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int ocr_ng_limit{ get; set; }
				/// <summary>
				/// document_name定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string document_name{ get; set; }
				/// <summary>
				/// shooting_description定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string shooting_description{ get; set; }
				/// <summary>
				/// document_url定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string document_url{ get; set; }
				/// <summary>
				/// Unmarked byte array, so it is skipped by the serializer and null after load.
				/// Unlike the inner DocumentList's members, it has a public setter.
				/// </summary>
				public byte [] document_img { get; set; }
				/// <summary>
				/// shooting_url定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string shooting_url{ get; set; }

				/// <summary>
				/// Read-write here, whereas the nested OthereDocumentList.DocumentList exposes
				/// shooting_img as get-only. Neither is filled from JSON.
				/// </summary>
				public byte[] shooting_img { get; set; }

				/// <summary>
				/// othere_document_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public OthereDocumentList[] othere_document_list{ get; set; }
				/// <summary>
				/// othere_document_list定義クラス
				/// </summary>
				[System.Runtime.Serialization.DataContractAttribute()]
				public class OthereDocumentList
				{
					/// <summary>
					/// document_list定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public DocumentList[] document_list{ get; set; }
					/// <summary>
					/// document_list定義クラス
					/// </summary>
					[System.Runtime.Serialization.DataContractAttribute()]
					public class DocumentList
					{
						/// <summary>
						/// Backing field read by shooting_img. It is not a data member, so JSON
						/// does not set it.
						/// </summary>
						private byte[] shootingImage;

						/// <summary>
						/// 文書オブジェクトを一意に識別するためのキー
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string id{ get; set; }

						/// <summary>
						/// document_type定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string document_type{ get; set; }
						/// <summary>
						/// ocr_ng_limit定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int ocr_ng_limit{ get; set; }
						/// <summary>
						/// document_name定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string document_name{ get; set; }
						/// <summary>
						/// document_url定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string document_url{ get; set; }

						/// <summary>
						/// Same role as the outer DocumentList's document_img: unmarked, null after
						/// load, and settable by code.
						/// </summary>
						public byte [] document_img {get;set;}
						/// <summary>
						/// shooting_url定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string shooting_url{ get; set; }

						/// <summary>
						/// Get-only, so only this class can change what it returns, through
						/// shootingImage. A data-contract serializer also skips it because it is
						/// unmarked.
						/// </summary>
						public byte [] shooting_img {
							// Returns the field itself, so callers share the same array rather
							// than a copy.
							get { return shootingImage; }
						}
						/// <summary>
						/// shooting_description定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string shooting_description{ get; set; }
					}
				}
			}
			/// <summary>
			/// mnf_ocr_store_id定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public MnfOcrStoreId mnf_ocr_store_id{ get; set; }
			/// <summary>
			/// mnf_ocr_store_id定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class MnfOcrStoreId
			{
				/// <summary>
				/// mnf_name定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_name{ get; set; }
				/// <summary>
				/// mnf_address定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address{ get; set; }
				/// <summary>
				/// mnf_birth_date定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_birth_date{ get; set; }
				/// <summary>
				/// mnf_gender定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_gender{ get; set; }
				/// <summary>
				/// mnf_mayor定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_mayor{ get; set; }
				/// <summary>
				/// mnf_address_1定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_1{ get; set; }
				/// <summary>
				/// mnf_address_2定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_2{ get; set; }
				/// <summary>
				/// mnf_address_3定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_3{ get; set; }
				/// <summary>
				/// mnf_address_4定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_4{ get; set; }
				/// <summary>
				/// mnf_postal_code定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_postal_code{ get; set; }
				/// <summary>
				/// mnf_address_1_kana定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_1_kana{ get; set; }
				/// <summary>
				/// mnf_address_2_kana定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_2_kana{ get; set; }
				/// <summary>
				/// mnf_address_3_kana定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_3_kana{ get; set; }

				/// <summary>
				/// mnf_last_name定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_last_name{ get; set; }

				/// <summary>
				/// mnf_first_name定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_first_name{ get; set; }

				/// <summary>
				/// mnf_last_name_kana定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_last_name_kana{ get; set; }

				/// <summary>
				/// mnf_first_name_kana定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_first_name_kana{ get; set; }

				/// <summary>
				/// mnf_last_name_roma定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_last_name_roma{ get; set; }

				/// <summary>
				/// mnf_first_name_roma定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_first_name_roma{ get; set; }

			/// <summary>
			/// Still inside MnfOcrStoreId despite its indentation. It is read from the
			/// mnf_ocr_store_id object, not from d010 directly.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnf_valid{ get; set; }
		}

		/// <summary>
		/// mnb_ocr_store_id定義部分
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public MnbOcrStoreId mnb_ocr_store_id{ get; set; }
		/// <summary>
		/// mnb_ocr_store_id定義クラス
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class MnbOcrStoreId 
		{
			/// <summary>
			/// mnb_my_number定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_my_number{ get; set; }
			/// <summary>
			/// mnb_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_name{ get; set; }
			/// <summary>
			/// mnb_birth_date定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_birth_date{ get; set; }

			/// <summary>
			/// mnb_last_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_last_name{ get; set; }

			/// <summary>
			/// mnb_first_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_first_name{ get; set; }

			/// <summary>
			/// mnb_last_name_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_last_name_kana{ get; set; }

			/// <summary>
			/// mnb_first_name_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_first_name_kana{ get; set; }

			/// <summary>
			/// mnb_last_name_roma定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_last_name_roma{ get; set; }

			/// <summary>
			/// mnb_first_name_roma定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_first_name_roma{ get; set; }

			/// <summary>
			/// mnb_check_my_number定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_check_my_number{ get; set; }
		}

		/// <summary>
		/// tuuti_ocr_store_id定義部分
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TuutiOcrStoreId tuuti_ocr_store_id{ get; set; }
		/// <summary>
		/// tuuti_ocr_store_id定義クラス
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class TuutiOcrStoreId 
		{
			/// <summary>
			/// tuuti_my_number定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_my_number{ get; set; }
			/// <summary>
			/// tuuti_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_name{ get; set; }
			/// <summary>
			/// tuuti_address定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address{ get; set; }
			/// <summary>
			/// tuuti_birth_date定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_birth_date{ get; set; }
			/// <summary>
			/// tuuti_issue_date定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_issue_date{ get; set; }
			/// <summary>
			/// tuuti_gender定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_gender{ get; set; }
			/// <summary>
			/// tuuti_mayor定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_mayor{ get; set; }
			/// <summary>
			/// tuuti_serial定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_serial{ get; set; }
			/// <summary>
			/// tuuti_address_1定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_1{ get; set; }
			/// <summary>
			/// tuuti_address_2定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_2{ get; set; }
			/// <summary>
			/// tuuti_address_3定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_3{ get; set; }
			/// <summary>
			/// tuuti_address_4定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_4{ get; set; }
			/// <summary>
			/// tuuti_postal_code定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_postal_code{ get; set; }
			/// <summary>
			/// tuuti_address_1_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_1_kana{ get; set; }
			/// <summary>
			/// tuuti_address_2_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_2_kana{ get; set; }
			/// <summary>
			/// tuuti_address_3_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_3_kana{ get; set; }

			/// <summary>
			/// tuuti_last_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_last_name{ get; set; }

			/// <summary>
			/// tuuti_first_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_first_name{ get; set; }

			/// <summary>
			/// tuuti_last_name_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_last_name_kana{ get; set; }

			/// <summary>
			/// tuuti_first_name_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_first_name_kana{ get; set; }

			/// <summary>
			/// tuuti_last_name_roma定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_last_name_roma{ get; set; }

			/// <summary>
			/// tuuti_first_name_roma定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_first_name_roma{ get; set; }

			/// <summary>
			/// tuuti_check_my_number定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_check_my_number{ get; set; }

		}

		/// <summary>
		/// driver_ocr_store_id定義部分
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DriverOcrStoreId driver_ocr_store_id{ get; set; }
		/// <summary>
		/// driver_ocr_store_id定義クラス
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class DriverOcrStoreId 
		{

			/// <summary>
			/// driver_last_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_last_name {get;set;}

			/// <summary>
			/// driver_first_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_first_name {get;set;}

			/// <summary>
			/// driver_last_name_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_last_name_kana {get;set;}

			/// <summary>
			/// driver_first_name_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_first_name_kana {get;set;}

			/// <summary>
			/// driver_last_name_roma定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_last_name_roma {get;set;}

			/// <summary>
			/// driver_first_name_roma定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_first_name_roma {get;set;}

			/// <summary>
			/// driver_birth_date_wareki定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_birth_date_wareki{ get; set; }

			/// <summary>
			/// driver_birth_date_seireki定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_birth_date_seireki{ get; set; }
			/// <summary>
			/// driver_domicile定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_domicile { get; set; }

			/// <summary>
			/// driver_address定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_address { get; set; }
			/// <summary>
			/// driver_zip_cd定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_zip_cd { get; set; }

			/// <summary>
			/// driver_addr_pref定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_pref {get;set;}

			/// <summary>
			/// driver_addr_city定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_city {get;set;}

			/// <summary>
			/// driver_addr_town定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_town {get;set;}

			/// <summary>
			/// driver_address_other定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_address_other {get;set;}

			/// <summary>
			/// driver_addr_pref_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_pref_kana {get;set;}

			/// <summary>
			/// driver_addr_city_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_city_kana {get;set;}

			/// <summary>
			/// driver_addr_town_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_town_kana {get;set;}

			/// <summary>
			/// driver_delivery_date_wareki定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_delivery_date_wareki {get;set;}

			/// <summary>
			/// driver_expire_date_wareki定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_expire_date_wareki {get;set;}

			/// <summary>
			/// driver_license_number定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_license_number {get;set;}

			/// <summary>
			/// driver_check_license_num定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_check_license_num {get;set;}

			/// <summary>
			/// Present only in D010's DriverOcrStoreId. D010_LB's version has no
			/// driver_check_valid, hiritsu or data members, so those keys are skipped there.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_check_valid { get;set;}
			/// <summary>
			/// Null when the key is absent. The member name is used exactly as written.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_check_hiritsu { get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_check_data { get; set; }
		}
		}
        /// <summary>
        /// F020定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
		public class F020
		{
			/// <summary>
			/// input_description定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string input_description{ get; set; }
			/// <summary>
			/// block_list定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public BlockList[] block_list{ get; set; }
			/// <summary>
			/// block_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class BlockList
			{
				/// <summary>
				/// recovery_position定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int recovery_position{ get; set; }
				/// <summary>
				/// title定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string title{ get; set; }
				/// <summary>
				/// description定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string description{ get; set; }
				/// <summary>
				/// input_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public InputList[] input_list{ get; set; }
				/// <summary>
				/// input_list定義クラス
				/// </summary>
				[System.Runtime.Serialization.DataContractAttribute()]
				public class InputList
				{
					/// <summary>
					/// id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string id{ get; set; }
					/// <summary>
					/// title定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string title{ get; set; }
					/// <summary>
					/// input_length_min定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_length_min{ get; set; }
					/// <summary>
					/// input_length_max定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_length_max{ get; set; }
					/// <summary>
					/// error_message定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string error_message{ get; set; }
					/// <summary>
					/// description定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string description{ get; set; }
					/// <summary>
					/// must_input定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int must_input{ get; set; }
					/// <summary>
					/// input_detail_list定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public InputDetailList[] input_detail_list{ get; set; }
					/// <summary>
					/// input_detail_list定義クラス
					/// </summary>
					[System.Runtime.Serialization.DataContractAttribute()]
					public class InputDetailList
					{
						/// <summary>
						/// id定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string id{ get; set; }
						/// <summary>
						/// title定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string title{ get; set; }
						/// <summary>
						/// input_type定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int input_type{ get; set; }
						/// <summary>
						/// placeholder定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string placeholder{ get; set; }
						/// <summary>
						/// input_value_list定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string[] input_value_list{ get; set; }
						/// <summary>
						/// input_display_list定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string[] input_display_list{ get; set; }
						/// <summary>
						/// input_validate_type定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int input_validate_type{ get; set; }
						/// <summary>
						/// input_validate_chars定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int[] input_validate_chars{ get; set; }
						/// <summary>
						/// input_length_min定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int input_length_min{ get; set; }
						/// <summary>
						/// input_length_max定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int input_length_max{ get; set; }
						/// <summary>
						/// input_description定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string input_description{ get; set; }
						/// <summary>
						/// regular_exp_str定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string regular_exp_str{ get; set; }
						/// <summary>
						/// auto_kana定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int auto_kana{ get; set; }
						/// <summary>
						/// kana_store_id定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string kana_store_id{ get; set; }
						/// <summary>
						/// address_pref_store_id定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string address_pref_store_id{ get; set; }
						/// <summary>
						/// address_city_store_id定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string address_city_store_id{ get; set; }
						/// <summary>
						/// address_town_store_id定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string address_town_store_id{ get; set; }
						/// <summary>
						/// address_pref_kana_store_id定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string address_pref_kana_store_id{ get; set; }
						/// <summary>
						/// address_city_kana_store_id定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string address_city_kana_store_id{ get; set; }
						/// <summary>
						/// address_town_kana_store_id定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string address_town_kana_store_id{ get; set; }
						/// <summary>
						/// is_mail_send定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int is_mail_send{ get; set; }
						/// <summary>
						/// error_message定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string error_message{ get; set; }
					}
				}
			}
			/// <summary>
			/// next_button定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string next_button{ get; set; }
		}

        /// <summary>
        /// H010定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
		public class H010
		{
			/// <summary>
			/// input_description定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string input_description{ get; set; }
			/// <summary>
			/// input_list定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public InputList[] input_list{ get; set; }
			/// <summary>
			/// input_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
            public class InputList
			{
				/// <summary>
				/// Backing field for id, read from the "id" key.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
				private string inputId;
				/// <summary>
				/// Getter-only; the value comes through inputId.
				/// </summary>
				public string id { get { return this.inputId; } }
				/// <summary>
				/// title定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string title{ get; set; }
				/// <summary>
				/// input_length_min定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int input_length_min{ get; set; }
				/// <summary>
				/// input_length_max定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int input_length_max{ get; set; }
				/// <summary>
				/// error_message定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string error_message{ get; set; }
				/// <summary>
				/// description定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string description{ get; set; }
				/// <summary>
				/// text_view_description_notice定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string text_view_description_notice{ get; set; }
				/// <summary>
				/// must_input定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int must_input{ get; set; }
				/// <summary>
				/// input_detail_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public InputDetailList[] input_detail_list{ get; set; }
				/// <summary>
				/// input_detail_list定義クラス
				/// </summary>
				[System.Runtime.Serialization.DataContractAttribute()]
				public class InputDetailList
				{
					/// <summary>
					/// id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string id{ get; set; }
					/// <summary>
					/// title定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string title{ get; set; }
					/// <summary>
					/// input_type定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_type{ get; set; }
					/// <summary>
					/// input_type_description定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string input_type_description{ get; set; }
					/// <summary>
					/// placeholder定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string placeholder{ get; set; }
					/// <summary>
					/// input_value_list定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string[] input_value_list{ get; set; }
					/// <summary>
					/// input_display_list定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string[] input_display_list{ get; set; }
					/// <summary>
					/// input_validate_type定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_validate_type{ get; set; }
					/// <summary>
					/// input_validate_chars定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int[] input_validate_chars{ get; set; }
					/// <summary>
					/// input_length_min定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_length_min{ get; set; }
					/// <summary>
					/// input_length_max定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_length_max{ get; set; }
					/// <summary>
					/// input_description定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string input_description{ get; set; }
					/// <summary>
					/// regular_exp_str定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string regular_exp_str{ get; set; }
					/// <summary>
					/// auto_kana定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int auto_kana{ get; set; }
					/// <summary>
					/// kana_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string kana_store_id{ get; set; }
					/// <summary>
					/// address_pref_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_pref_store_id{ get; set; }
					/// <summary>
					/// address_city_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_city_store_id{ get; set; }
					/// <summary>
					/// address_town_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_town_store_id{ get; set; }
					/// <summary>
					/// address_pref_kana_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_pref_kana_store_id{ get; set; }
					/// <summary>
					/// address_city_kana_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_city_kana_store_id{ get; set; }
					/// <summary>
					/// address_town_kana_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_town_kana_store_id{ get; set; }
					/// <summary>
					/// is_mail_send定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int is_mail_send{ get; set; }
					/// <summary>
					/// error_message定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string error_message{ get; set; }
				}
			}
		}

        /// <summary>
        /// F010定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
		public class F010
		{

			/// <summary>
			/// input_description定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string input_description{ get; set; }

			/// <summary>
			/// Second description string of F010. F020 and H010 have no input_description2.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string input_description2 { get; set; }

			/// <summary>
			/// Null when the key is absent, independently of input_description2.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string input_description3 { get; set; }

			/// <summary>
			/// input_list定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public InputList[] input_list{ get; set; }
			/// <summary>
			/// input_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class InputList
			{
				/// <summary>
				/// id定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string id{ get; set; }

				/// <summary>
				/// title定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string title{ get; set; }
				/// <summary>
				/// input_length_min定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int input_length_min{ get; set; }
				/// <summary>
				/// input_length_max定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int input_length_max{ get; set; }
				/// <summary>
				/// error_message定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string error_message{ get; set; }
				/// <summary>
				/// description定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string description{ get; set; }

				/// <summary>
				/// Extra description slot found only in F010's InputList, not in F020's or H010's.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string description2 { get; set; }

				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string description3 { get; set; }

				/// <summary>
				/// text_view_description_notice定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string text_view_description_notice{ get; set; }
				/// <summary>
				/// must_input定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int must_input{ get; set; }
				/// <summary>
				/// input_detail_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public InputDetailList[] input_detail_list{ get; set; }
				/// <summary>
				/// input_detail_list定義クラス
				/// </summary>
				[System.Runtime.Serialization.DataContractAttribute()]
				public class InputDetailList
				{
					/// <summary>
					/// id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string id{ get; set; }

					/// <summary>
					/// title定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string title{ get; set; }
					/// <summary>
					/// input_type定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_type{ get; set; }
					/// <summary>
					/// input_type_description定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string input_type_description{ get; set; }
					/// <summary>
					/// placeholder定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string placeholder{ get; set; }
					/// <summary>
					/// input_value_list定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string[] input_value_list{ get; set; }
					/// <summary>
					/// input_display_list定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string[] input_display_list{ get; set; }
					/// <summary>
					/// input_max_selectable定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_max_selectable{ get; set; }
					/// <summary>
					/// input_validate_type定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_validate_type{ get; set; }

					/// <summary>
					/// input_description定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string input_description { get; set; }

					/// <summary>
					/// input_validate_chars定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int[] input_validate_chars{ get; set; }
					/// <summary>
					/// input_default_value定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string input_default_value{ get; set; }
					/// <summary>
					/// input_length_min定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_length_min{ get; set; }
					/// <summary>
					/// input_length_max定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_length_max{ get; set; }
					/// <summary>
					/// minimum_age定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int minimum_age{ get; set; }
					/// <summary>
					/// should_wait_for_more_input定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public bool should_wait_for_more_input{ get; set; }
					/// <summary>
					/// secure_text_entry定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public bool secure_text_entry{ get; set; }
					/// <summary>
					/// related_field_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string related_field_id{ get; set; }
					/// <summary>
					/// input_total_length_min定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_total_length_min{ get; set; }
					/// <summary>
					/// input_total_length_max定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int input_total_length_max{ get; set; }
					/// <summary>
					/// regular_exp_str定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string regular_exp_str{ get; set; }
					/// <summary>
					/// auto_kana定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int auto_kana{ get; set; }
					/// <summary>
					/// kana_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string kana_store_id{ get; set; }
					/// <summary>
					/// address_pref_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_pref_store_id{ get; set; }
					/// <summary>
					/// address_city_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_city_store_id{ get; set; }
					/// <summary>
					/// address_town_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_town_store_id{ get; set; }
					/// <summary>
					/// address_pref_kana_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_pref_kana_store_id{ get; set; }
					/// <summary>
					/// address_city_kana_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_city_kana_store_id{ get; set; }
					/// <summary>
					/// address_town_kana_store_id定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string address_town_kana_store_id{ get; set; }
					/// <summary>
					/// is_mail_send定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public int is_mail_send{ get; set; }
					/// <summary>
					/// error_message定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string error_message{ get; set; }
					/// <summary>
					/// errors定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public Errors errors{ get; set; }
					/// <summary>
					/// ocr_alias定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string[] ocr_alias { get; set; }
					/// <summary>
					/// Errors定義クラス
					/// </summary>
					[System.Runtime.Serialization.DataContractAttribute()]
					public class Errors
					{
						/// <summary>
						/// required定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error required{ get; set; }
						/// <summary>
						/// range定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error range{ get; set; }
						/// <summary>
						/// character定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error character{ get; set; }
						/// <summary>
						/// incorrect定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error incorrect{ get; set; }
						/// <summary>
						/// match定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error match{ get; set; }
						/// <summary>
						/// related定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error related { get; set; }

						/// <summary>
						/// The seven members from related onward exist only in F010's Errors, which
						/// holds twelve slots against five in A010's. Each is null when its key is
						/// missing.
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error all_same_digit { get; set; }

						/// <summary>
						/// Null when the key is absent.
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error derived_from_birthday { get; set; }

						/// <summary>
						/// Null when the key is absent.
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error derived_from_home_telephone_no { get; set; }

						/// <summary>
						/// Null when the key is absent.
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error derived_from_cellphone_no { get; set; }

						/// <summary>
						/// Null when the key is absent.
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error insecure { get; set; }

						/// <summary>
						/// The last of the twelve Error slots in this type.
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public Error ponta_fourth_set { get; set; }
					}
					/// <summary>
					/// Error定義クラス
					/// </summary>
					[System.Runtime.Serialization.DataContractAttribute()]
					public class Error
					{
						/// <summary>
						/// code定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string code{ get; set; }
						/// <summary>
						/// message定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string message{ get; set; }
					}
				}
				/// <summary>
				/// Declared on InputList, not on InputDetailList, so there is at most one help link
				/// per input. It is null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public HelpLinkDetails help_link { get; set; }

				/// <summary>
				/// A text and URL pair. It is a distinct type from C010_LB.UrlLink, whose link
				/// label member is named display rather than text.
				/// </summary>
				[System.Runtime.Serialization.DataContractAttribute()]
				public class HelpLinkDetails
				{
					/// <summary>
					/// Null when the key is absent.
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string text { get; set; }

					/// <summary>
					/// Kept as a plain string, with no validation on load.
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string url { get; set; }
				}

			}
		}

		/// <summary>
		/// J010定義部分
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class J010
		{
			/// <summary>
			/// complete_description定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string complete_description{ get; set; }
			/// <summary>
			/// receiptnum_disp定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public int receiptnum_disp{ get; set; }
			/// <summary>
			/// qa_title定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string qa_title{ get; set; }
			/// <summary>
			/// qa_body定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string qa_body{ get; set; }
			/// <summary>
			/// qa_list定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public QAList[] qa_list{ get; set; }
			/// <summary>
			/// topbutton_disp定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public int topbutton_disp{ get; set; }
			/// <summary>
			/// qa_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class QAList
			{
				/// <summary>
				/// question定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string question{ get; set; }
				/// <summary>
				/// answers定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string[] answers{ get; set; }
			}
			/// <summary>
			/// callcenter_info定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public CallcenterInfo callcenter_info{ get; set; }
			/// <summary>
			/// callcenter_info定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class CallcenterInfo
			{
				/// <summary>
				/// callcenter_name定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string callcenter_name{ get; set; }
				/// <summary>
				/// phone_number定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string phone_number{ get; set; }
				/// <summary>
				/// day_of_the_week1定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string day_of_the_week1{ get; set; }
				/// <summary>
				/// time1定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string time1{ get; set; }
				/// <summary>
				/// day_of_the_week2定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string day_of_the_week2{ get; set; }
				/// <summary>
				/// time2定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string time2{ get; set; }
			}
		}

		/// <summary>
		/// D010_LB定義部分
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class D010_LB
		{
			/// <summary>
			/// document_list定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public DocumentList[] document_list{ get; set; }
			/// <summary>
			/// document_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class DocumentList
			{
				/// <summary>
				/// document_type定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int document_type{ get; set; }
				/// <summary>
				/// ocr_ng_limit定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int ocr_ng_limit{ get; set; }
				/// <summary>
				/// document_name定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string document_name{ get; set; }
				/// <summary>
				/// shooting_description定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string shooting_description{ get; set; }
				/// <summary>
				/// document_url定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string document_url{ get; set; }
				/// <summary>
				/// shooting_url定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string shooting_url{ get; set; }
				/// <summary>
				/// othere_document_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public OthereDocumentList[] othere_document_list{ get; set; }
				/// <summary>
				/// othere_document_list定義クラス
				/// </summary>
				[System.Runtime.Serialization.DataContractAttribute()]
				public class OthereDocumentList
				{
					/// <summary>
					/// document_list定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public DocumentList[] document_list{ get; set; }
					/// <summary>
					/// document_list定義クラス
					/// </summary>
					[System.Runtime.Serialization.DataContractAttribute()]
					public class DocumentList
					{
						/// <summary>
						/// document_type定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int document_type{ get; set; }
						/// <summary>
						/// ocr_ng_limit定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public int ocr_ng_limit{ get; set; }
						/// <summary>
						/// document_name定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string document_name{ get; set; }
						/// <summary>
						/// document_url定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string document_url{ get; set; }
						/// <summary>
						/// shooting_url定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string shooting_url{ get; set; }
						/// <summary>
						/// shooting_description定義部分
						/// </summary>
						[System.Runtime.Serialization.DataMemberAttribute()]
						public string shooting_description{ get; set; }
					}
				}
			}
			/// <summary>
			/// mnf_ocr_store_id定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public MnfOcrStoreId mnf_ocr_store_id{ get; set; }
			/// <summary>
			/// mnf_ocr_store_id定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class MnfOcrStoreId
			{
				/// <summary>
				/// mnf_name定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_name{ get; set; }
				/// <summary>
				/// mnf_address定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address{ get; set; }
				/// <summary>
				/// mnf_birth_date定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_birth_date{ get; set; }
				/// <summary>
				/// mnf_gender定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_gender{ get; set; }
				/// <summary>
				/// mnf_mayor定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_mayor{ get; set; }
				/// <summary>
				/// mnf_address_1定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_1{ get; set; }
				/// <summary>
				/// mnf_address_2定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_2{ get; set; }
				/// <summary>
				/// mnf_address_3定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_3{ get; set; }
				/// <summary>
				/// mnf_address_4定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_4{ get; set; }
				/// <summary>
				/// mnf_postal_code定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_postal_code{ get; set; }
				/// <summary>
				/// mnf_address_1_kana定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_1_kana{ get; set; }
				/// <summary>
				/// mnf_address_2_kana定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_2_kana{ get; set; }
				/// <summary>
				/// mnf_address_3_kana定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string mnf_address_3_kana{ get; set; }
			/// <summary>
			/// Still inside D010_LB's MnfOcrStoreId, with the same keys as D010's version. The two
			/// are separate types.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnf_last_name{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnf_first_name{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnf_last_name_kana{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnf_first_name_kana{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnf_last_name_roma{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnf_first_name_roma{ get; set; }
			/// <summary>
			/// The last member of D010_LB's MnfOcrStoreId.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnf_valid{ get; set; }
		}

		/// <summary>
		/// mnb_ocr_store_id定義部分
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public MnbOcrStoreId mnb_ocr_store_id{ get; set; }
		/// <summary>
		/// mnb_ocr_store_id定義クラス
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class MnbOcrStoreId
		{
			/// <summary>
			/// mnb_my_number定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_my_number{ get; set; }
			/// <summary>
			/// mnb_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_name{ get; set; }
			/// <summary>
			/// mnb_birth_date定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_birth_date{ get; set; }
			/// <summary>
			/// Part of D010_LB's MnbOcrStoreId, with the same key names as D010's version.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_last_name{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_first_name{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_last_name_kana{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_first_name_kana{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_last_name_roma{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_first_name_roma{ get; set; }
			/// <summary>
			/// The last member of this MnbOcrStoreId.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string mnb_check_my_number{ get; set; }
		}

		/// <summary>
		/// tuuti_ocr_store_id定義部分
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TuutiOcrStoreId tuuti_ocr_store_id{ get; set; }
		/// <summary>
		/// tuuti_ocr_store_id定義クラス
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class TuutiOcrStoreId
		{
			/// <summary>
			/// tuuti_my_number定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_my_number{ get; set; }
			/// <summary>
			/// tuuti_name定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_name{ get; set; }
			/// <summary>
			/// tuuti_address定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address{ get; set; }
			/// <summary>
			/// tuuti_birth_date定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_birth_date{ get; set; }
			/// <summary>
			/// tuuti_issue_date定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_issue_date{ get; set; }
			/// <summary>
			/// tuuti_gender定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_gender{ get; set; }
			/// <summary>
			/// tuuti_mayor定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_mayor{ get; set; }
			/// <summary>
			/// tuuti_serial定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_serial{ get; set; }
			/// <summary>
			/// tuuti_address_1定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_1{ get; set; }
			/// <summary>
			/// tuuti_address_2定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_2{ get; set; }
			/// <summary>
			/// tuuti_address_3定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_3{ get; set; }
			/// <summary>
			/// tuuti_address_4定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_4{ get; set; }
			/// <summary>
			/// tuuti_postal_code定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_postal_code{ get; set; }
			/// <summary>
			/// tuuti_address_1_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_1_kana{ get; set; }
			/// <summary>
			/// tuuti_address_2_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_2_kana{ get; set; }
			/// <summary>
			/// tuuti_address_3_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_address_3_kana{ get; set; }
			/// <summary>
			/// Part of D010_LB's TuutiOcrStoreId, with the same key names as D010's version.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_last_name{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_first_name{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_last_name_kana{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_first_name_kana{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_last_name_roma{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_first_name_roma{ get; set; }
			/// <summary>
			/// The last member of this TuutiOcrStoreId.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string tuuti_check_my_number{ get; set; }
		}

		/// <summary>
		/// driver_ocr_store_id定義部分
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DriverOcrStoreId driver_ocr_store_id{ get; set; }
		/// <summary>
		/// driver_ocr_store_id定義クラス
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class DriverOcrStoreId
		{
			/// <summary>
			/// Starts D010_LB's DriverOcrStoreId. This version ends at driver_check_license_num,
			/// without the three driver_check members that D010's version adds.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_last_name{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_first_name{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_last_name_kana{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_first_name_kana{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_last_name_roma{ get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_first_name_roma{ get; set; }
			/// <summary>
			/// driver_birth_date_wareki定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_birth_date_wareki{ get; set; }
			/// <summary>
			/// driver_birth_date_seireki定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_birth_date_seireki{ get; set; }
			/// <summary>
			/// driver_domicile定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_domicile{ get; set; }
			/// <summary>
			/// driver_address定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_address{ get; set; }
			/// <summary>
			/// driver_zip_cd定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_zip_cd{ get; set; }
			/// <summary>
			/// driver_addr_pref定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_pref{ get; set; }
			/// <summary>
			/// driver_addr_city定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_city{ get; set; }
			/// <summary>
			/// driver_addr_town定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_town{ get; set; }
			/// <summary>
			/// driver_address_other定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_address_other{ get; set; }
			/// <summary>
			/// driver_addr_pref_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_pref_kana{ get; set; }
			/// <summary>
			/// driver_addr_city_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_city_kana{ get; set; }
			/// <summary>
			/// driver_addr_town_kana定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_addr_town_kana{ get; set; }
			/// <summary>
			/// driver_delivery_date_wareki定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_delivery_date_wareki{ get; set; }
			/// <summary>
			/// driver_expire_date_wareki定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_expire_date_wareki{ get; set; }
			/// <summary>
			/// driver_license_number定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_license_number{ get; set; }
			/// <summary>
			/// driver_check_license_num定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string driver_check_license_num{ get; set; }
		}
		}

		/// <summary>
		/// C010_LB定義部分
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
		public class C010_LB
		{
			/// <summary>
			/// desciption1定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string desciption1{ get; set; }
			/// <summary>
			/// block1定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public BlockData block1{ get; set; }
			/// <summary>
			/// block2定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public BlockData block2{ get; set; }
			/// <summary>
			/// block3定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public BlockData block3{ get; set; }
			/// <summary>
			/// block4定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public BlockData block4{ get; set; }
			/// <summary>
			/// block5定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public BlockData5 block5{ get; set; }
			/// <summary>
			/// next_button定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string next_button{ get; set; }
			/// <summary>
			/// link_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class UrlLink
			{
				/// <summary>
				/// display定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string display{ get; set; }
				/// <summary>
				/// url定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string url{ get; set; }
			}

			/// <summary>
			/// radio_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class RadioButton
			{
				/// <summary>
				/// title定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string title{ get; set; }
				/// <summary>
				/// value定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string value{ get; set; }
				/// <summary>
				/// sub_text定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string sub_text{ get; set; }
			}

			/// <summary>
			/// BlockData定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class BlockData
			{
				/// <summary>
				/// header定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string header{ get; set; }
				/// <summary>
				/// error_message定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string error_message{ get; set; }
				/// <summary>
				/// link_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public UrlLink[] link_list{ get; set; }
				/// <summary>
				/// checkbox定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string checkbox{ get; set; }
				/// <summary>
				/// content_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string[] content_list{ get; set; }
				/// <summary>
				/// content1定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string content1{ get; set; }
				/// <summary>
				/// content2定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string content2{ get; set; }
				/// <summary>
				/// use_flat_links定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public bool use_flat_links{ get; set; }
				/// <summary>
				/// warning_message定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string warning_message{ get; set; }
				/// <summary>
				/// modal_details定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public ModalDetails modal_details{ get; set; }
				/// <summary>
				/// modal_details定義クラス
				/// </summary>
				[System.Runtime.Serialization.DataContractAttribute()]
				public class ModalDetails
				{
					/// <summary>
					/// text定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string text{ get; set; }
					/// <summary>
					/// link_text定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string link_text{ get; set; }
					/// <summary>
					/// url定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public string url{ get; set; }
					/// <summary>
					/// open_only_once定義部分
					/// </summary>
					[System.Runtime.Serialization.DataMemberAttribute()]
					public bool open_only_once{ get; set; }
				}
			}

			/// <summary>
			/// BlockData5定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class BlockData5
			{
				/// <summary>
				/// header定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string header{get;set;}
				/// <summary>
				/// error_message定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string error_message{ get; set; }
				/// <summary>
				/// radio_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public RadioButton[] radio_list{ get; set; }
				/// <summary>
				/// content_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string[] content_list{ get; set; }
			}
		}
        /// <summary>
        /// C020_LB定義部分
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
		public class C020_LB
		{
			/// <summary>
			/// description_header定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string description_header{ get; set; }
			/// <summary>
			/// desciption1定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string desciption1{ get; set; }
			/// <summary>
			/// block定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public BlockData block {get;set;}
			/// <summary>
			/// next_button定義部分
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string next_button{ get; set; }

			/// <summary>
			/// radio_list定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class RadioButton
			{
				/// <summary>
				/// title定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string title{ get; set; }
				/// <summary>
				/// value定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string value{ get; set; }
			}

			/// <summary>
			/// BlockData定義クラス
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class BlockData
			{
				/// <summary>
				/// header定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string header{ get; set; }
				/// <summary>
				/// error_message定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string error_message{ get; set; }
				/// <summary>
				/// radio_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public RadioButton[] radio_list{ get; set; }
				/// <summary>
				/// content_list定義部分
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string[] content_list{ get; set; }
			}
		}

		/// <summary>
		/// Settings for the d0xx_lb section. Document settings and display variants are fixed named
		/// members, so each kind is read from its own key rather than from a list.
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute()]
	public class D0XX_LB
		{
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string shoot_button { get; set; }
			/// <summary>
			/// There is no description2 here. description2 lives in each
			/// DocumentScreenDisplayValues instead.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string description1 { get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string description3 { get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string note_text { get; set; }
			/// <summary>
			/// Null when the key is absent.
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string caution_text { get; set; }
			/// <summary>
			/// 書類ごとの設定情報格納オブジェクトです。
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public DocumentSetting document_settings { get; set; }

			/// <summary>
			/// 書類表示画面に関する設定格納オブジェクトです。
			/// </summary>
			[System.Runtime.Serialization.DataMemberAttribute()]
			public DocumentScreenDisplay document_screen_display { get; set; }

			/// <summary>
			/// Per-document values, shared by all six members of DocumentSetting. A document whose
			/// key is missing has a null entry rather than an empty one.
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class DocumentSettingValues
			{
				/// <summary>
				/// 文書類型コード
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string document_type_code { get; set; }

				/// <summary>
				/// 書類表示用の書類名
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string document_name { get; set; }

				/// <summary>
				/// OCR NG許容回数
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public int ocr_ng_limit { get; set; }

				/// <summary>
				/// 注意書きヘッダ
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string note_header { get; set; }

				/// <summary>
				/// 撮影ガイドヘッダ
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string guide_header { get; set; }
			}

			/// <summary>
			/// Six document kinds, each read from its own fixed key into a DocumentSettingValues. A
			/// JSON key that matches none of these names is skipped.
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class DocumentSetting
			{
				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentSettingValues special_permanent_residence_certificate{ get; set; }

				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentSettingValues drivers_license{ get; set; }

				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentSettingValues my_number_card{ get; set; }

				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentSettingValues my_number_notification{ get; set; }

				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentSettingValues passport { get; set; }

				/// <summary>
				/// The sixth and last document kind.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentSettingValues residence_card { get; set; }
			}

			/// <summary>
			/// Display values for one variant. Its array members hold document keys as strings, and
			/// nothing here checks those strings against the member names of DocumentSetting.
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class DocumentScreenDisplayValues
			{
				/// <summary>
				/// 説明文②のテキスト
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string description2 { get; set; }

				/// <summary>
				/// 書類選択エリアに表示する文書の組み合わせ文書キーの配列
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string[][] document_list { get; set; }

				/// <summary>
				/// 書類表示画面下部の優先文書一覧に表示する文書キーの配列
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string[] preferred_documents_for_display { get; set; }

				/// <summary>
				/// 書類表示画面下部の重要注意書きを表示する条件の文書
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public string[] preferred_caution_documents { get; set; }
			}

			/// <summary>
			/// Five display variants, each read from its own key and each null when that key is
			/// missing.
			/// </summary>
			[System.Runtime.Serialization.DataContractAttribute()]
			public class DocumentScreenDisplay
			{
				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentScreenDisplayValues japanese_mn_ari { get; set; }

				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentScreenDisplayValues foreign_mn_ari { get; set; }

				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentScreenDisplayValues japanese_mn_nai { get; set; }

				/// <summary>
				/// Null when the key is absent.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentScreenDisplayValues foreign_mn_nai { get; set; }

				/// <summary>
				/// The fifth and last variant.
				/// </summary>
				[System.Runtime.Serialization.DataMemberAttribute()]
				public DocumentScreenDisplayValues ekyc_mn_ari { get; set; }
			}
		}
	}
}
