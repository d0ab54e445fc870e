// Stands in for what the SDK's camera and IC-chip reader read from an ID document, and for the
// VERFY_DATA it fills from that (jp/pelvitia/finplex/model/VERFY_DATA). The document is a JSON
// file of the card's fields:
//   {
//     "doc_type": "2",             1 driving licence, 2 My Number card, 4 residence card,
//                                  5 special permanent resident certificate
//     "gain_type": "1",            optional: 1 read by camera (default), 2 read from the IC chip
//     "family_name": "山田", "given_name": "太郎",
//     "family_name_kana": "ヤマダ", "given_name_kana": "タロウ",
//     "birth": "1985-04-01",       dates as yyyy-MM-dd, yyyy/M/d or yyyyMMdd
//     "gender": "男",
//     "address": "東京都千代田区千代田1-1",
//     "expiration": "2030-04-01",
//     "date_of_expiration": "2030-04-01",   optional: defaults to expiration
//     "number": "123456789012",
//     "face_image": "face.jpg"     optional: a JPEG, relative to the card file
//   }
// Each field is filled only when its StartConfig flag is ON (NAME_FLG, KANA_FLG, BIRTH_FLG,
// SEX_FLG → GENDER, ADDRESS_FLG, EXPIRATION_FLG, DATE_OF_EXPIRATION_FLG, NUMBER_FLG); NAME and
// KANA join family and given name with U+3000; dates become yyyyMMdd digits. DOC_TYPE,
// GAIN_TYPE, PROCESS_ID_LIST and RESULT "OK" are always set, and CAMERA_IMG (the card's face image as
// Base64 JPEG) when IMAGE_TYPE is JPEG64 and the card names one. Without a card, or with one that cannot be read, the
// result has RESULT "NG", ERROR_CODE and ERROR_INFO. There is no face to compare: every readable
// card passes the face match, the same every time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Java.Interop;

namespace FenlaRex.Stubs.FaceTrust;

static class CardReader
{
    const string Str = ".Ljava/lang/String;";

    public static JavaInstance Read(string? cardFile, JavaInstance? config)
    {
        var data = ObjectTable.New(Model.VerfyData);
        if (string.IsNullOrEmpty(cardFile))
            return Error(data, "IC99_001", "No ID document was held to the reader.");

        JsonElement card;
        try
        {
            using var doc = JsonDocument.Parse(File.ReadAllText(cardFile));
            card = doc.RootElement.Clone();
            if (card.ValueKind != JsonValueKind.Object)
                throw new JsonException("not a JSON object");
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException or JsonException)
        {
            return Error(data, "IC00_001", "The ID document could not be read: " + e.Message);
        }

        string? Field(string name) => card.TryGetProperty(name, out var v)
            ? v.ValueKind == JsonValueKind.String ? v.GetString() : v.ValueKind == JsonValueKind.Number ? v.GetRawText() : null
            : null;

        var docType = Field("doc_type");
        if (docType is not ("1" or "2" or "4" or "5"))
            return Error(data, "IC00_002", "The ID document is of no known type: " + (docType ?? "(none)"));

        data["DOC_TYPE" + Str] = docType;
        data["GAIN_TYPE" + Str] = Field("gain_type") ?? "1";
        if (IsOn(config, "NAME_FLG"))
            data["NAME" + Str] = JoinName(Field("family_name"), Field("given_name"));
        if (IsOn(config, "KANA_FLG"))
            data["KANA" + Str] = JoinName(Field("family_name_kana"), Field("given_name_kana"));
        if (IsOn(config, "BIRTH_FLG"))
            data["BIRTH" + Str] = Digits(Field("birth"));
        if (IsOn(config, "SEX_FLG"))
            data["GENDER" + Str] = Field("gender");
        if (IsOn(config, "ADDRESS_FLG"))
            data["ADDRESS" + Str] = Field("address");
        if (IsOn(config, "EXPIRATION_FLG"))
            data["EXPIRATION" + Str] = Digits(Field("expiration"));
        if (IsOn(config, "DATE_OF_EXPIRATION_FLG"))
            data["DATE_OF_EXPIRATION" + Str] = Digits(Field("date_of_expiration") ?? Field("expiration"));
        if (IsOn(config, "NUMBER_FLG"))
            data["NUMBER" + Str] = Field("number");

        if (config?["IMAGE_TYPE.L" + Model.ImageTypeEnum + ";"] == Model.Constant(Model.ImageTypeEnum, "JPEG64"))
        {
            if (Field("face_image") is string face)
                data["CAMERA_IMG" + Str] = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(cardFile))!, face)));
        }

        // one process for the document read, one for the face match
        data["PROCESS_ID_LIST.Ljava/util/ArrayList;"] = new List<object?> { NewId(), NewId() };
        data["RESULT" + Str] = "OK";
        return data;
    }

    static JavaInstance Error(JavaInstance data, string code, string info)
    {
        data["RESULT" + Str] = "NG";
        data["ERROR_CODE" + Str] = code;
        data["ERROR_INFO" + Str] = info;
        return data;
    }

    static bool IsOn(JavaInstance? config, string flag)
        => config?[flag + ".L" + Model.FlgEnum + ";"] == Model.Constant(Model.FlgEnum, "ON");

    static string? JoinName(string? family, string? given)
        => family == null ? given : string.IsNullOrEmpty(given) ? family : family + "\u3000" + given;

    // "1985-04-01", "1985/4/1" → "19850401"; digits only stay as they are
    static string? Digits(string? date)
    {
        if (date == null)
            return null;
        var parts = date.Split('-', '/', '.', ' ');
        if (parts.Length != 3)
            return new string(date.Where(char.IsAsciiDigit).ToArray());
        return parts[0] + parts[1].PadLeft(2, '0') + parts[2].PadLeft(2, '0');
    }

    static string NewId() => Guid.NewGuid().ToString("N");
}
