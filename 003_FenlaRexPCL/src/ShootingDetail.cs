/*
 * Describes each photo to take of an identity document and builds the list of those steps for a
 * document type. Create maps the type to a template digit and a photo type, then adds one
 * ShootingDetail per side, forming ids by appending the side number to the template and giving
 * consecutive indexes from the one passed in. The private constructor turns the photo type and
 * side number into a GuideType through FrameToGuide, which also accepts codes above 100 by their
 * last two digits.
 */
using System;
using System.Collections.Generic;

namespace FenlaRex.PCL
{
	public class ShootingDetail
	{
		public string Id;								// config 設定ファイルの ID ( <shooting_id>、 IndexではなくIDになった)
		public int Index;								// 撮影id (endポイントに渡す。nextがきたら１ずつ増える)
		public string Description;						// 説明文（センサー説明とか）
		public int RetryNum;							// リトライ回数
		public int NGNum;								// 何段階目か
		public string DocumentType;						// 証明書の種類
		public byte[] DocumentImage;					// 証明書のサンプル画像
		public GuideType Guide;							// ガイドタイプ
		public PictureInfo Photo;

		/// <summary>
		/// Only Create builds instances, so every detail starts with NGNum 0, a null sample image
		/// and no Photo.
		/// </summary>
		private ShootingDetail(string id, int type, int n, int index, string shootingDescription, int retry,byte[] documentImage, string documenttype)
		{
			Id = id;
			// ガイドタイプ
			Guide = FrameToGuide(type, n);
			// 撮影ID
			Index = index;
			// 説明文
			Description = shootingDescription;
			// 撮影エラー回数
			RetryNum = retry;
			// サンプル画像
			DocumentImage = documentImage;

			NGNum = 0;
			DocumentType = documenttype;

		}

		/// <summary>
		/// 証明書ごとに必要なShootingDetailを生成する
		/// </summary>
		/// <param name="adminNo">管理番号</param>
		/// <param name="id">設定ファイルのid 101, 108, LB1, 106, 107 のいずれか</param>
		/// <param name="type">種類(permit, notification等)</param>
		/// <param name="index">撮影インデックス</param>
		/// <param name="description">説明文</param>
		/// <param name="retry">リトライ回数（最大値）</param>
		/// <param name="docummentImage">サンプル画像</param>
		/// <returns>証明書の種類に応じた必要数のShootingDetail</returns>
		public static List<ShootingDetail> Create(string adminNo, string id, string type, int index, string description, int retry,byte[] docummentImage, string nationality, bool connectMNFlag, bool backOnly = false)
		{
			// Example: type "101" with index 5 gives ids "40", "41", "42", indexes 5, 6, 7 and
			// guides LicenseFront, LicenseBack, LicenseTrapezoid.
			var result = new List<ShootingDetail>();
			string templateId = "";
			int photoType = 0;
			// The switch is on type, not id; an unknown type reaches default and the returned list
			// is empty.
			switch (type)
			{
				case "101":
					templateId = "4";
					photoType = 40;
					result.Add(new ShootingDetail(templateId + "0", photoType, 0, index, description, retry, null, type));
					result.Add(new ShootingDetail(templateId + "1", photoType, 1, index + 1, description, retry, null, type));
					result.Add(new ShootingDetail(templateId + "2", photoType, 2, index + 2, description, retry, null, type));	
					break;
				case "108":
					templateId = "1";
					photoType = 10;
					// backOnly matters only for type "108"; every other type adds all of its
					// sides.
					if (!backOnly)
					{
						result.Add(new ShootingDetail(templateId + "0", photoType, 0, index, description, retry, null, type));
						result.Add(new ShootingDetail(templateId + "1", photoType, 1, index + 1, description, retry, null, type));
					}
					else
					{
						// Back side only: the id is the bare template "1" rather than "11", the
						// index is the one passed in, and side 1 selects MNBack.
						result.Add(new ShootingDetail(templateId, photoType, 1, index, description, retry, null, type));
					}
					break;
				case "LB1":
					templateId = "2";
					photoType = 20;
					result.Add(new ShootingDetail(templateId + "0", photoType, 0, index, description, retry, null, type));
					result.Add(new ShootingDetail(templateId + "1", photoType, 1, index + 1, description, retry, null, type));
					break;
				case "106":
					templateId = "3";
					photoType = 30;
					result.Add(new ShootingDetail(templateId + "0", photoType, 0, index, description, retry, null, type));
					result.Add(new ShootingDetail(templateId + "1", photoType, 1, index + 1, description, retry, null, type));
					result.Add(new ShootingDetail(templateId + "2", photoType, 2, index + 2, description, retry, null, type));
					break;
				case "107":
					templateId = "7";
					photoType = 70;
					result.Add(new ShootingDetail(templateId + "0", photoType, 0, index, description, retry, null, type));					
					result.Add(new ShootingDetail(templateId + "1", photoType, 1, index + 1, description, retry, null, type));
					result.Add(new ShootingDetail(templateId + "2", photoType, 2, index + 2, description, retry, null, type));	
					break;
				default:
					break;
			}
			return result;
		}


		/// <summary>
		/// Unlike the overload above, this matches "special_permanent_residence_certificate"
		/// instead of "107" and always adds three entries.
		/// </summary>
		public static List<ShootingDetail> Create(string adminNo, string id, string type, int index, string description, int retry, byte[] docummentImage)
		{
			var result = new List<ShootingDetail>();
			string templateId = "";
			int photoType = 0;
			switch (type)
			{
			case "101":
				templateId = "4";
				photoType = 40;
				break;
			case "108":
				templateId = "1";
				photoType = 10;
				break;
			case "LB1":
				templateId = "2";
				photoType = 20;
				break;
			case "106":
				templateId = "3";
				photoType = 30;
				break;
			case "special_permanent_residence_certificate":
				templateId = "7";
				photoType = 70;
				break;
			// Unknown types keep templateId empty and photoType 0, so the three entries get ids
			// "0", "1", "2" and guide NoGuid.
			default:
				break;
			}

			// Each known type gets a third entry here, including "LB1", whose photo type 20 with
			// side 2 maps to NoGuid.
			result.Add(new ShootingDetail(templateId + "0", photoType, 0, index, description, retry, null, type));
			result.Add(new ShootingDetail(templateId + "1", photoType, 1, index + 1, description, retry, null, type));
			result.Add(new ShootingDetail(templateId + "2", photoType, 2, index + 2, description, retry, null, type));
			return result;
		}

		/* 写真タイプからガイドタイプを返します */
		public static GuideType FrameToGuide(int frame, int n)
		{
			// Exact photo types 10, 20, 30, 40 and 70 are matched together with side n; a pair not
			// listed, such as 20 with n 2, ends at NoGuid.
			if (frame == 10 && n == 0)
			{
				return GuideType.MNFront;
			}
			else if (frame == 10 && n == 1)
			{
				return GuideType.MNBack;
			}
			else if (frame == 10 && n == 2)
			{
				return GuideType.MNTrapezoid;
			}
			else if (frame == 20 && n == 0)
			{
				return GuideType.NotifFront;
			}
			else if (frame == 20 && n == 1)
			{
				return GuideType.NotifBack;
			}
			else if (frame == 30 && n == 0)
			{
				return GuideType.ResidenceFront;
			}
			else if (frame == 30 && n == 1)
			{
				return GuideType.ResidenceBack;
			}
			else if (frame == 30 && n == 2)
			{
				return GuideType.ResidenceTrapezoid;
			}
			else if (frame == 40 && n == 0)
			{
				return GuideType.LicenseFront;
			}
			else if (frame == 40 && n == 1)
			{
				return GuideType.LicenseBack;
			}
			else if (frame == 40 && n == 2)
			{
				return GuideType.LicenseTrapezoid;
			}
			else if (frame == 70 && n == 0)
			{
				return GuideType.SpecialPermanentResidenceCertificateFront;
			}
			else if (frame == 70 && n == 1)
			{
				return GuideType.SpecialPermanentResidenceCertificateBack;
			}
			else if (frame == 70 && n == 2)
			{
				return GuideType.SpecialPermanentResidenceCertificateTrapezoid;
			}
			else if (frame > 100)
			{
				// Codes above 100 ignore n and use their last two digits as photo type plus side,
				// e.g. 141 gives 41, LicenseBack; 100 itself and 101 to 109 match nothing and
				// return NoGuid.
				switch (frame % 100)
				{
				case 10:
					return GuideType.MNFront;
				case 11:
					return GuideType.MNBack;
				case 12:
					return GuideType.MNTrapezoid;
				case 20:
					return GuideType.NotifFront;
				case 21:
					return GuideType.NotifBack;
				case 30:
					return GuideType.ResidenceFront;
				case 31:
					return GuideType.ResidenceBack;
				case 32:
					return GuideType.ResidenceTrapezoid;
				case 40:
					return GuideType.LicenseFront;
				case 41:
					return GuideType.LicenseBack;
				case 42:
					return GuideType.LicenseTrapezoid;
				case 70:
					return GuideType.SpecialPermanentResidenceCertificateFront;
				case 71:
					return GuideType.SpecialPermanentResidenceCertificateBack;
				case 72:
					return GuideType.SpecialPermanentResidenceCertificateTrapezoid;
				// 90 and 91 are reachable only through codes above 100; the exact-match branches
				// return no Other guide.
				case 90:
					return GuideType.Other1;
				case 91:
					return GuideType.Other2;
				default:
					break;
				}
			}
			return GuideType.NoGuid;
		}

		/// <summary>
		/// FrameToGuide returns neither Passport value, and NoGuid is its result for any input it
		/// does not match.
		/// </summary>
		public enum GuideType
		{
			MNFront,
			MNBack,
			MNTrapezoid,
			NotifFront,
			NotifBack,
			LicenseFront,
			LicenseBack,
			LicenseTrapezoid,
			PassportFront,
			PassportBack,
			ResidenceFront,
			ResidenceBack,
			ResidenceTrapezoid,
			SpecialPermanentResidenceCertificateFront,
			SpecialPermanentResidenceCertificateBack,
			SpecialPermanentResidenceCertificateTrapezoid,
			Other1,
			Other2,
			NoGuid,
		}

		/// <summary>
		/// Holds the width, height and image text for the Photo field; nothing in this class sets
		/// it.
		/// </summary>
		public class PictureInfo
		{
			public int width;
			public int height;
			public string image;
		}
	}
}
