/*
 * Turns an OCR response into string key/value pairs and pushes them into application data.
 * GetResponseDictionary picks which response fields to copy, based on the selected availability id
 * and the document type, and DictionaryP drops null or empty values along the way. SetOcrData
 * takes that dictionary, prefixes each key by the OCR type and stores each value, encrypted with
 * the admin number, into the caller's dictionary. SyncF010Data is separate from the other two: it
 * walks the configured f010 input list and, for each entry id, derives a value from the response
 * through Utils and hands it to SetAppOcrData.
 */
using System;
using System.Collections.Generic;
using Ocr = RenreTec.Ocr;

namespace FenlaRex.PCL
{
    /// <summary>
    /// Holds no state of its own, but GetResponseDictionary and SyncF010Data both read the shared
    /// ApplicationInformation instance, so their results depend on what is selected there at call
    /// time.
    /// </summary>
    public static class OcrDataReflect
    {
        /// <summary>
        /// Builds a new dictionary on each call, and its keys depend on two inputs: the
        /// availability id read from ApplicationInformation and the document type. When no id can
        /// be read, every field is copied. When an id matches but the document type has no case
        /// under it, or when the id matches none of the tested strings, the result is empty. Null
        /// or empty values never appear as keys, so looking up a missing field with the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string> GetResponseDictionary(ReceiveOCR.Response rcv, Ocr.DocumentType type)
        {
            // DictionaryP filters as it goes: Add ignores null or empty values, so an rcv.mayor of
            // "" leaves no "mayor" key at all.
            var dic = new DictionaryP();

            // Only meaningful when the call below returns true; the else branch at the end never
            // reads it.
            String my_number_available_id;
            // Which fields are kept depends on this id. The comparisons below use
            // string.Equals(string), which is ordinal and case-sensitive, so an id that differs
            // only in case matches no branch and gives an empty result.
            if(ApplicationInformation.instance().TryGetSelectedNationalityMyNumberAvailability(out my_number_available_id))
            {
                // Under this id, a MyNumberNotificationCardFront yields only my_number, and a
                // DriversLicenseFront yields the common field block without my_number. The length
                // check shares one condition with the type test: a notification card whose
                // my_number is not 12 characters goes on to the DriversLicenseFront test, fails
                // it, and returns empty.
                if(my_number_available_id.Equals("japanese_mn_ari_1"))
                {
                    if (type == Ocr.DocumentType.MyNumberNotificationCardFront && rcv.my_number?.Length == 12)
                    {
                        dic.Add("my_number", rcv.my_number);
                    }else if(type == Ocr.DocumentType.DriversLicenseFront)
                    {
                        // Common field block: the same keys in the same order appear in every
                        // branch that copies a full card side. Each key appears once per block, so
                        // the inner Dictionary.Add never sees a repeated key; adding a key twice
                        // within a block would throw ArgumentException.
                        dic.Add("errcode", rcv.errcode);
                        dic.Add("name", rcv.name);
                        dic.Add("address", rcv.address);
                        dic.Add("birth_date", rcv.birth_date);
                        dic.Add("birth_date_wareki", rcv.birth_date_wareki);
                        dic.Add("birth_date_seireki", rcv.birth_date_seireki);
                        dic.Add("domicile", rcv.domicile);
                        dic.Add("issue_date", rcv.issue_date);
                        dic.Add("gender", rcv.gender);
                        dic.Add("mayor", rcv.mayor);
                        dic.Add("serial", rcv.serial);

                        // Address parts are kept separately; Utils.TryReadFullAddress joins
                        // addr_city, addr_town and address_other, or address_2 to address_4,
                        // straight from the response rather than from this dictionary.
                        dic.Add("addr_pref", rcv.addr_pref);
                        dic.Add("addr_city", rcv.addr_city);
                        dic.Add("addr_town", rcv.addr_town);
                        dic.Add("address_other", rcv.address_other);
                        dic.Add("address_1", rcv.address_1);
                        dic.Add("address_2", rcv.address_2);
                        dic.Add("address_3", rcv.address_3);
                        dic.Add("address_4", rcv.address_4);
                        dic.Add("postal_code", rcv.postal_code);
                        dic.Add("zip_cd", rcv.zip_cd);

                        // Kana address parts, read the same way by Utils.TryReadFullAddressKana.
                        dic.Add("addr_pref_kana", rcv.addr_pref_kana);
                        dic.Add("addr_city_kana", rcv.addr_city_kana);
                        dic.Add("addr_town_kana", rcv.addr_town_kana);
                        dic.Add("address_1_kana", rcv.address_1_kana);
                        dic.Add("address_2_kana", rcv.address_2_kana);
                        dic.Add("address_3_kana", rcv.address_3_kana);

                        // The _roma name parts here are what Utils.TryReadEnglishName builds its
                        // value from.
                        dic.Add("last_name", rcv.last_name);
                        dic.Add("first_name", rcv.first_name);
                        dic.Add("last_name_kana", rcv.last_name_kana);
                        dic.Add("first_name_kana", rcv.first_name_kana);
                        dic.Add("last_name_roma", rcv.last_name_roma);
                        dic.Add("first_name_roma", rcv.first_name_roma);
                        // check_my_number is a separate key from my_number and is copied without
                        // the 12-character test that my_number gets.
                        dic.Add("check_my_number", rcv.check_my_number);
                        dic.Add("valid", rcv.valid);
                        dic.Add("delivery_date_wareki", rcv.delivery_date_wareki);
                        dic.Add("expire_date_wareki", rcv.expire_date_wareki);
                        dic.Add("license_number", rcv.license_number);
                        dic.Add("check_license_num", rcv.check_license_num);
                        dic.Add("check_valid", rcv.check_valid);
                        dic.Add("check_hiritsu", rcv.check_hiritsu);
                        dic.Add("check_data", rcv.check_data);
                    }
                }else if(my_number_available_id.Equals("japanese_mn_ari_2"))
                {
                    // Under this id the front of the card gives the common block and the back
                    // gives only my_number. Any other document type matches no case and leaves the
                    // dictionary empty.
                    switch (type)
                    {
                        // Same block as the DriversLicenseFront case above, but here it is tied to
                        // the card front, and my_number itself is not added.
                        case Ocr.DocumentType.MyNumberCardFront:
                            {
                                dic.Add("errcode", rcv.errcode);
                                dic.Add("name", rcv.name);
                                dic.Add("address", rcv.address);
                                dic.Add("birth_date", rcv.birth_date);
                                dic.Add("birth_date_wareki", rcv.birth_date_wareki);
                                dic.Add("birth_date_seireki", rcv.birth_date_seireki);
                                dic.Add("domicile", rcv.domicile);
                                dic.Add("issue_date", rcv.issue_date);
                                dic.Add("gender", rcv.gender);
                                dic.Add("mayor", rcv.mayor);
                                dic.Add("serial", rcv.serial);

                                dic.Add("addr_pref", rcv.addr_pref);
                                dic.Add("addr_city", rcv.addr_city);
                                dic.Add("addr_town", rcv.addr_town);
                                dic.Add("address_other", rcv.address_other);
                                dic.Add("address_1", rcv.address_1);
                                dic.Add("address_2", rcv.address_2);
                                dic.Add("address_3", rcv.address_3);
                                dic.Add("address_4", rcv.address_4);
                                dic.Add("postal_code", rcv.postal_code);
                                dic.Add("zip_cd", rcv.zip_cd);

                                dic.Add("addr_pref_kana", rcv.addr_pref_kana);
                                dic.Add("addr_city_kana", rcv.addr_city_kana);
                                dic.Add("addr_town_kana", rcv.addr_town_kana);
                                dic.Add("address_1_kana", rcv.address_1_kana);
                                dic.Add("address_2_kana", rcv.address_2_kana);
                                dic.Add("address_3_kana", rcv.address_3_kana);

                                dic.Add("last_name", rcv.last_name);
                                dic.Add("first_name", rcv.first_name);
                                dic.Add("last_name_kana", rcv.last_name_kana);
                                dic.Add("first_name_kana", rcv.first_name_kana);
                                dic.Add("last_name_roma", rcv.last_name_roma);
                                dic.Add("first_name_roma", rcv.first_name_roma);
                                dic.Add("check_my_number", rcv.check_my_number);
                                dic.Add("valid", rcv.valid);
                                dic.Add("delivery_date_wareki", rcv.delivery_date_wareki);
                                dic.Add("expire_date_wareki", rcv.expire_date_wareki);
                                dic.Add("license_number", rcv.license_number);
                                dic.Add("check_license_num", rcv.check_license_num);
                                dic.Add("check_valid", rcv.check_valid);
                                dic.Add("check_hiritsu", rcv.check_hiritsu);
                                dic.Add("check_data", rcv.check_data);
                            }
                            // Each case ends with break, so the front never also collects the
                            // back's my_number.
                            break;
                        case Ocr.DocumentType.MyNumberCardBack://my_number
                            // A null my_number on the response is skipped like a wrong length.
                            if (rcv.my_number?.Length == 12)
                            {
                                dic.Add("my_number", rcv.my_number);
                            }
                            break;
                    }
                }else if(my_number_available_id.Equals("japanese_mn_nai_1"))
                {
                    // Only DriversLicenseFront copies data under this id. No my_number key is ever
                    // produced here, even though check_my_number is part of the block.
                    if (type == Ocr.DocumentType.DriversLicenseFront)
                    {
                        dic.Add("errcode", rcv.errcode);
                        dic.Add("name", rcv.name);
                        dic.Add("address", rcv.address);
                        dic.Add("birth_date", rcv.birth_date);
                        dic.Add("birth_date_wareki", rcv.birth_date_wareki);
                        dic.Add("birth_date_seireki", rcv.birth_date_seireki);
                        dic.Add("domicile", rcv.domicile);
                        dic.Add("issue_date", rcv.issue_date);
                        dic.Add("gender", rcv.gender);
                        dic.Add("mayor", rcv.mayor);
                        dic.Add("serial", rcv.serial);

                        dic.Add("addr_pref", rcv.addr_pref);
                        dic.Add("addr_city", rcv.addr_city);
                        dic.Add("addr_town", rcv.addr_town);
                        dic.Add("address_other", rcv.address_other);
                        dic.Add("address_1", rcv.address_1);
                        dic.Add("address_2", rcv.address_2);
                        dic.Add("address_3", rcv.address_3);
                        dic.Add("address_4", rcv.address_4);
                        dic.Add("postal_code", rcv.postal_code);
                        dic.Add("zip_cd", rcv.zip_cd);

                        dic.Add("addr_pref_kana", rcv.addr_pref_kana);
                        dic.Add("addr_city_kana", rcv.addr_city_kana);
                        dic.Add("addr_town_kana", rcv.addr_town_kana);
                        dic.Add("address_1_kana", rcv.address_1_kana);
                        dic.Add("address_2_kana", rcv.address_2_kana);
                        dic.Add("address_3_kana", rcv.address_3_kana);

                        dic.Add("last_name", rcv.last_name);
                        dic.Add("first_name", rcv.first_name);
                        dic.Add("last_name_kana", rcv.last_name_kana);
                        dic.Add("first_name_kana", rcv.first_name_kana);
                        dic.Add("last_name_roma", rcv.last_name_roma);
                        dic.Add("first_name_roma", rcv.first_name_roma);
                        dic.Add("check_my_number", rcv.check_my_number);
                        dic.Add("valid", rcv.valid);
                        dic.Add("delivery_date_wareki", rcv.delivery_date_wareki);
                        dic.Add("expire_date_wareki", rcv.expire_date_wareki);
                        dic.Add("license_number", rcv.license_number);
                        dic.Add("check_license_num", rcv.check_license_num);
                        dic.Add("check_valid", rcv.check_valid);
                        dic.Add("check_hiritsu", rcv.check_hiritsu);
                        dic.Add("check_data", rcv.check_data);
                    }
                }else if(my_number_available_id.Equals("japanese_mn_nai_2"))
                {
                    // type.Equals boxes the enum but compares the same value as the == used in the
                    // other branches, so only MyNumberCardFront matches. Nothing is read from the
                    // card back under this id.
                    if (type.Equals(Ocr.DocumentType.MyNumberCardFront))
                    {
                        dic.Add("errcode", rcv.errcode);
                        dic.Add("name", rcv.name);
                        dic.Add("address", rcv.address);
                        dic.Add("birth_date", rcv.birth_date);
                        dic.Add("birth_date_wareki", rcv.birth_date_wareki);
                        dic.Add("birth_date_seireki", rcv.birth_date_seireki);
                        dic.Add("domicile", rcv.domicile);
                        dic.Add("issue_date", rcv.issue_date);
                        dic.Add("gender", rcv.gender);
                        dic.Add("mayor", rcv.mayor);
                        dic.Add("serial", rcv.serial);

                        dic.Add("addr_pref", rcv.addr_pref);
                        dic.Add("addr_city", rcv.addr_city);
                        dic.Add("addr_town", rcv.addr_town);
                        dic.Add("address_other", rcv.address_other);
                        dic.Add("address_1", rcv.address_1);
                        dic.Add("address_2", rcv.address_2);
                        dic.Add("address_3", rcv.address_3);
                        dic.Add("address_4", rcv.address_4);
                        dic.Add("postal_code", rcv.postal_code);
                        dic.Add("zip_cd", rcv.zip_cd);

                        dic.Add("addr_pref_kana", rcv.addr_pref_kana);
                        dic.Add("addr_city_kana", rcv.addr_city_kana);
                        dic.Add("addr_town_kana", rcv.addr_town_kana);
                        dic.Add("address_1_kana", rcv.address_1_kana);
                        dic.Add("address_2_kana", rcv.address_2_kana);
                        dic.Add("address_3_kana", rcv.address_3_kana);

                        dic.Add("last_name", rcv.last_name);
                        dic.Add("first_name", rcv.first_name);
                        dic.Add("last_name_kana", rcv.last_name_kana);
                        dic.Add("first_name_kana", rcv.first_name_kana);
                        dic.Add("last_name_roma", rcv.last_name_roma);
                        dic.Add("first_name_roma", rcv.first_name_roma);
                        dic.Add("check_my_number", rcv.check_my_number);
                        dic.Add("valid", rcv.valid);
                        dic.Add("delivery_date_wareki", rcv.delivery_date_wareki);
                        dic.Add("expire_date_wareki", rcv.expire_date_wareki);
                        dic.Add("license_number", rcv.license_number);
                        dic.Add("check_license_num", rcv.check_license_num);
                        dic.Add("check_valid", rcv.check_valid);
                        dic.Add("check_hiritsu", rcv.check_hiritsu);
                        dic.Add("check_data", rcv.check_data);
                    }
                }else if(my_number_available_id.Equals("foreign_mn_ari_1"))
                {
                    // Same shape as the japanese_mn_ari_2 branch: MyNumberCardFront gives the
                    // common block, and MyNumberCardBack gives only a 12-character my_number.
                    switch (type)
                    {
                        case Ocr.DocumentType.MyNumberCardFront:
                            {
                                dic.Add("errcode", rcv.errcode);
                                dic.Add("name", rcv.name);
                                dic.Add("address", rcv.address);
                                dic.Add("birth_date", rcv.birth_date);
                                dic.Add("birth_date_wareki", rcv.birth_date_wareki);
                                dic.Add("birth_date_seireki", rcv.birth_date_seireki);
                                dic.Add("domicile", rcv.domicile);
                                dic.Add("issue_date", rcv.issue_date);
                                dic.Add("gender", rcv.gender);
                                dic.Add("mayor", rcv.mayor);
                                dic.Add("serial", rcv.serial);

                                dic.Add("addr_pref", rcv.addr_pref);
                                dic.Add("addr_city", rcv.addr_city);
                                dic.Add("addr_town", rcv.addr_town);
                                dic.Add("address_other", rcv.address_other);
                                dic.Add("address_1", rcv.address_1);
                                dic.Add("address_2", rcv.address_2);
                                dic.Add("address_3", rcv.address_3);
                                dic.Add("address_4", rcv.address_4);
                                dic.Add("postal_code", rcv.postal_code);
                                dic.Add("zip_cd", rcv.zip_cd);

                                dic.Add("addr_pref_kana", rcv.addr_pref_kana);
                                dic.Add("addr_city_kana", rcv.addr_city_kana);
                                dic.Add("addr_town_kana", rcv.addr_town_kana);
                                dic.Add("address_1_kana", rcv.address_1_kana);
                                dic.Add("address_2_kana", rcv.address_2_kana);
                                dic.Add("address_3_kana", rcv.address_3_kana);

                                dic.Add("last_name", rcv.last_name);
                                dic.Add("first_name", rcv.first_name);
                                dic.Add("last_name_kana", rcv.last_name_kana);
                                dic.Add("first_name_kana", rcv.first_name_kana);
                                dic.Add("last_name_roma", rcv.last_name_roma);
                                dic.Add("first_name_roma", rcv.first_name_roma);
                                dic.Add("check_my_number", rcv.check_my_number);
                                dic.Add("valid", rcv.valid);
                                dic.Add("delivery_date_wareki", rcv.delivery_date_wareki);
                                dic.Add("expire_date_wareki", rcv.expire_date_wareki);
                                dic.Add("license_number", rcv.license_number);
                                dic.Add("check_license_num", rcv.check_license_num);
                                dic.Add("check_valid", rcv.check_valid);
                                dic.Add("check_hiritsu", rcv.check_hiritsu);
                                dic.Add("check_data", rcv.check_data);
                            }
                            break;
                        case Ocr.DocumentType.MyNumberCardBack://my_number
                            if (rcv.my_number?.Length == 12)
                            {
                                dic.Add("my_number", rcv.my_number);
                            }
                            break;
                    }
                }else if(my_number_available_id.Equals("foreign_mn_ari_2"))
                {
                    // foreign_mn_ari_2, _3 and _4 behave alike: only a
                    // MyNumberNotificationCardFront with a 12-character my_number contributes, and
                    // then my_number is the single key.
                    if (type == Ocr.DocumentType.MyNumberNotificationCardFront && rcv.my_number?.Length == 12)
                    {
                        dic.Add("my_number", rcv.my_number);
                    }
                }
                else if (my_number_available_id.Equals("foreign_mn_ari_3"))
                {
                    // Identical test to the branch above; any other type, or a number of another
                    // length, returns empty.
                    if (type == Ocr.DocumentType.MyNumberNotificationCardFront && rcv.my_number?.Length == 12)
                    {
                        dic.Add("my_number", rcv.my_number);
                    }
                }
                else if (my_number_available_id.Equals("foreign_mn_ari_4"))
                {
                    // Identical test again; a 12-character number on any other document type is
                    // still dropped.
                    if (type == Ocr.DocumentType.MyNumberNotificationCardFront && rcv.my_number?.Length == 12)
                    {
                        dic.Add("my_number", rcv.my_number);
                    }
                }
                else if (my_number_available_id.Equals("foreign_mn_nai_1"))
                {

                }
                else if (my_number_available_id.Equals("foreign_mn_nai_2"))
                {

                }
                else if (my_number_available_id.Equals("ekyc_mn_ari_1"))
                {
                    // The two foreign_mn_nai ids above copy nothing for any document type, so
                    // their result is always empty. This ekyc id follows the front-block and
                    // back-number split used by japanese_mn_ari_2.
                    switch (type)
                    {
                        case Ocr.DocumentType.MyNumberCardFront:
                            {
                                dic.Add("errcode", rcv.errcode);
                                dic.Add("name", rcv.name);
                                dic.Add("address", rcv.address);
                                dic.Add("birth_date", rcv.birth_date);
                                dic.Add("birth_date_wareki", rcv.birth_date_wareki);
                                dic.Add("birth_date_seireki", rcv.birth_date_seireki);
                                dic.Add("domicile", rcv.domicile);
                                dic.Add("issue_date", rcv.issue_date);
                                dic.Add("gender", rcv.gender);
                                dic.Add("mayor", rcv.mayor);
                                dic.Add("serial", rcv.serial);

                                dic.Add("addr_pref", rcv.addr_pref);
                                dic.Add("addr_city", rcv.addr_city);
                                dic.Add("addr_town", rcv.addr_town);
                                dic.Add("address_other", rcv.address_other);
                                dic.Add("address_1", rcv.address_1);
                                dic.Add("address_2", rcv.address_2);
                                dic.Add("address_3", rcv.address_3);
                                dic.Add("address_4", rcv.address_4);
                                dic.Add("postal_code", rcv.postal_code);
                                dic.Add("zip_cd", rcv.zip_cd);

                                dic.Add("addr_pref_kana", rcv.addr_pref_kana);
                                dic.Add("addr_city_kana", rcv.addr_city_kana);
                                dic.Add("addr_town_kana", rcv.addr_town_kana);
                                dic.Add("address_1_kana", rcv.address_1_kana);
                                dic.Add("address_2_kana", rcv.address_2_kana);
                                dic.Add("address_3_kana", rcv.address_3_kana);

                                dic.Add("last_name", rcv.last_name);
                                dic.Add("first_name", rcv.first_name);
                                dic.Add("last_name_kana", rcv.last_name_kana);
                                dic.Add("first_name_kana", rcv.first_name_kana);
                                dic.Add("last_name_roma", rcv.last_name_roma);
                                dic.Add("first_name_roma", rcv.first_name_roma);
                                dic.Add("check_my_number", rcv.check_my_number);
                                dic.Add("valid", rcv.valid);
                                dic.Add("delivery_date_wareki", rcv.delivery_date_wareki);
                                dic.Add("expire_date_wareki", rcv.expire_date_wareki);
                                dic.Add("license_number", rcv.license_number);
                                dic.Add("check_license_num", rcv.check_license_num);
                                dic.Add("check_valid", rcv.check_valid);
                                dic.Add("check_hiritsu", rcv.check_hiritsu);
                                dic.Add("check_data", rcv.check_data);
                            }
                            break;
                        case Ocr.DocumentType.MyNumberCardBack://my_number
                            if (rcv.my_number?.Length == 12)
                            {
                                dic.Add("my_number", rcv.my_number);
                            }
                            break;
                    }
                }else if(my_number_available_id.Equals("ekyc_mn_ari_2"))
                {
                    // As with the foreign_mn_ari ids, the result is either the single my_number
                    // key or empty.
                    if (type == Ocr.DocumentType.MyNumberNotificationCardFront && rcv.my_number?.Length == 12)
                    {
                        dic.Add("my_number", rcv.my_number);
                    }
                }
            }
            else
            {
                // Used when no availability id can be read: every field is copied whatever the
                // document type, plus my_number when it is exactly 12 characters. A 13-character
                // number is left out while the rest still appears.
                dic.Add("errcode", rcv.errcode);
                // my_number sits second here, unlike the card branches, where it is never mixed
                // with the block.
                if (rcv.my_number?.Length == 12)
                {
                    dic.Add("my_number", rcv.my_number);
                }
                dic.Add("name", rcv.name);
                dic.Add("address", rcv.address);
                dic.Add("birth_date", rcv.birth_date);
                dic.Add("birth_date_wareki", rcv.birth_date_wareki);
                dic.Add("birth_date_seireki", rcv.birth_date_seireki);
                dic.Add("domicile", rcv.domicile);
                dic.Add("issue_date", rcv.issue_date);
                dic.Add("gender", rcv.gender);
                dic.Add("mayor", rcv.mayor);
                dic.Add("serial", rcv.serial);

                dic.Add("addr_pref", rcv.addr_pref);
                dic.Add("addr_city", rcv.addr_city);
                dic.Add("addr_town", rcv.addr_town);
                dic.Add("address_other", rcv.address_other);
                dic.Add("address_1", rcv.address_1);
                dic.Add("address_2", rcv.address_2);
                dic.Add("address_3", rcv.address_3);
                dic.Add("address_4", rcv.address_4);
                dic.Add("postal_code", rcv.postal_code);
                dic.Add("zip_cd", rcv.zip_cd);

                dic.Add("addr_pref_kana", rcv.addr_pref_kana);
                dic.Add("addr_city_kana", rcv.addr_city_kana);
                dic.Add("addr_town_kana", rcv.addr_town_kana);
                dic.Add("address_1_kana", rcv.address_1_kana);
                dic.Add("address_2_kana", rcv.address_2_kana);
                dic.Add("address_3_kana", rcv.address_3_kana);

                dic.Add("last_name", rcv.last_name);
                dic.Add("first_name", rcv.first_name);
                dic.Add("last_name_kana", rcv.last_name_kana);
                dic.Add("first_name_kana", rcv.first_name_kana);
                dic.Add("last_name_roma", rcv.last_name_roma);
                dic.Add("first_name_roma", rcv.first_name_roma);
                dic.Add("check_my_number", rcv.check_my_number);
                dic.Add("valid", rcv.valid);
                dic.Add("delivery_date_wareki", rcv.delivery_date_wareki);
                dic.Add("expire_date_wareki", rcv.expire_date_wareki);
                dic.Add("license_number", rcv.license_number);
                dic.Add("check_license_num", rcv.check_license_num);
                dic.Add("check_valid", rcv.check_valid);
                dic.Add("check_hiritsu", rcv.check_hiritsu);
                dic.Add("check_data", rcv.check_data);
            }

            // Returns DictionaryP's inner dictionary itself, not a copy; nothing else holds dic
            // after this.
            return dic.Dic;
        }

        /// <summary>
        /// Merges one OCR result into inputOcrData. The key prefix comes from ocr.ocr_type while
        /// the set of fields comes from ocr.document_type through GetResponseDictionary, so both
        /// properties must describe the same scan. Keys are written with the indexer, so an
        /// existing entry with the same name is overwritten instead of throwing. Example: ocr_type
        /// MynumberF with a non-empty response name sets inputOcrData["mnf_name"] to the encrypted
        /// name.
        /// </summary>
        public static void SetOcrData(string adminNo, ReceiveOCR ocr, Dictionary<string,string> inputOcrData)
        {
            // Stays empty for any ocr_type not listed in the switch, which gives keys such as
            // "_name" that start with a bare underscore.
            string prefix = "";
            Dictionary<string, string> dic;
            switch (ocr.ocr_type)
            {
                // The three driver values share one prefix, so scans of different sides write to
                // the same keys wherever they share a field name, and the later call wins.
                case RenreTec.OCRType.DriverF:
                case RenreTec.OCRType.DriverB:
                case RenreTec.OCRType.DriverT:
                    prefix = "driver";
                    break;
                // The MynumberF, MynumberB and MynumberT values each get their own prefix, so
                // results for these sides do not overwrite each other.
                case RenreTec.OCRType.MynumberF:
                    prefix = "mnf";
                    break;
                case RenreTec.OCRType.MynumberB:
                    prefix = "mnb";
                    break;
                case RenreTec.OCRType.MynumberT:
                    prefix = "mnt";
                    break;
                // Several card kinds share the tsuuchi prefix, so, as with the driver values,
                // fields of the same name overwrite each other.
                case RenreTec.OCRType.InfoMynumberF:
                case RenreTec.OCRType.InfoMynumberB:
                case RenreTec.OCRType.ResidenceCardF:
                case RenreTec.OCRType.ResidenceCardB:
                case RenreTec.OCRType.ResidenceCardT:
                    prefix = "tsuuchi";
                    break;
                case RenreTec.OCRType.SpecialPermanentResidenceCertificateF:
                case RenreTec.OCRType.SpecialPermanentResidenceCertificateB:
                case RenreTec.OCRType.SpecialPermanentResidenceCertificateT:
                    prefix = "sprc";
                    break;
            }
            // Runs after the prefix is chosen but does not depend on it; an unlisted ocr_type
            // still gets its fields stored.
            dic = GetResponseDictionary(ocr.response, ocr.document_type);
            // Keys are copied to an array before the loop; the loop only reads dic and writes
            // inputOcrData.
            var keys = new string[dic.Keys.Count];
            dic.Keys.CopyTo(keys, 0);
            foreach (var key in keys)
            {
                // Each value is encrypted separately with adminNo through the shared
                // FBEncryptorAES instance. Only non-empty values reach this point, because
                // DictionaryP dropped the rest.
                inputOcrData[prefix + "_" + key] = FBEncryptorAES.GetInstance().EncryptData(adminNo, dic[key]);
            }
        }

        /// <summary>
        /// Pushes values derived from the OCR response into ApplicationInformation for each id
        /// listed in settingJson.f010. Ids are matched case-insensitively: the five special ids are
        /// stored under their lowercase literal, while any other id is stored exactly as
        /// configured. When a reader fails, SetAppOcrData is not called for that entry. An id that
        /// appears in several input lists is processed each time.
        /// </summary>
        public static void SyncF010Data(ReceiveOCR ocr)
        {
            var appInfo = ApplicationInformation.instance();
            // The outer loop runs over input groups and the inner loop over their details, in
            // settings order, so when two details write the same key, the one processed last is
            // the last value sent.
            foreach (var inputList in appInfo.settingJson.f010.input_list)
            {
                foreach (var inputDetail in inputList.input_detail_list)
                {
                    string value;
                    // birthday is the first test of the chain below. An id of "birthday" whose
                    // date cannot be read reaches the final else, where TryReadValue looks for a
                    // property named birthday.
                    if ("birthday".Equals(inputDetail.id, StringComparison.OrdinalIgnoreCase) &&
                        Utils.TryReadBirthday(ocr, out value))
                    {
                        // "birthday" is passed as a literal, so an id configured as "Birthday" is
                        // stored under the lowercase key.
                        appInfo.SetAppOcrData(ocr.document_type, "birthday", value);
                    }
                    else if ("gender".Equals(inputDetail.id, StringComparison.OrdinalIgnoreCase))
                    {
                        string gender;
                        // TryReadGender reduces a reading to one of two characters; any other
                        // reading, such as "X", stores nothing.
                        if (Utils.TryReadGender(ocr, out gender))
                        {
                            appInfo.SetAppOcrData(ocr.document_type, "gender", gender);
                        }
                    }
                    else if ("english_name".Equals(inputDetail.id, StringComparison.OrdinalIgnoreCase))
                    {
                        string englishName;
                        // Built from the romanised name fields as "FIRST LAST" in capitals; it
                        // fails only when both parts are missing.
                        if (Utils.TryReadEnglishName(ocr, out englishName))
                        {
                            appInfo.SetAppOcrData(ocr.document_type, "english_name", englishName);
                        }
                    }
                    else if ("addr_full".Equals(inputDetail.id, StringComparison.OrdinalIgnoreCase))
                    {
                        string fullAddress;
                        // Address parts are joined with no separator and the trailing part is
                        // full-width; see TryReadFullAddress.
                        if (Utils.TryReadFullAddress(ocr, out fullAddress))
                        {
                            appInfo.SetAppOcrData(ocr.document_type, "addr_full", fullAddress);
                        }
                    }
                    else if ("addr_full_kana".Equals(inputDetail.id, StringComparison.OrdinalIgnoreCase))
                    {
                        string fullAddressKana;
                        // Same as above for the kana parts, but without any full-width conversion.
                        if (Utils.TryReadFullAddressKana(ocr, out fullAddressKana))
                        {
                            appInfo.SetAppOcrData(ocr.document_type, "addr_full_kana", fullAddressKana);
                        }
                    }
                    else
                    {
                        // Aliases in ocr_alias are tried first, in order, then the id itself, and
                        // the first non-empty string property wins. For id "serial" with alias
                        // ["license_number"], license_number is stored whenever it is present.
                        if (Utils.TryReadValue(inputDetail.id, ocr, out value, inputDetail.ocr_alias))
                        {
                            if ("my_number".Equals(inputDetail.id, StringComparison.OrdinalIgnoreCase))
                            {
                                // A my_number that is not 12 characters is replaced by an empty
                                // string and is still sent. A wrong-length reading therefore
                                // clears the field here, whereas GetResponseDictionary leaves the
                                // key out.
                                if (value.Length != 12)
                                {
                                    value = "";
                                }
                            }
                            // For the generic branch the key is inputDetail.id as configured, so
                            // its case is kept.
                            appInfo.SetAppOcrData(ocr.document_type, inputDetail.id, value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Thin wrapper over Dictionary&lt;string,string&gt; whose Add skips null or empty values
        /// without any error.
        /// </summary>
        private class DictionaryP
        {
            private Dictionary<string, string> res = new Dictionary<string, string>();

            public void Add(string key, string value)
            {
                // Only the value is checked: a null key with a non-empty value reaches
                // Dictionary.Add, which throws ArgumentNullException, and a repeated key throws
                // ArgumentException.
                if (!String.IsNullOrEmpty(value))
                {
                    res.Add(key, value);
                }
            }

            /// <summary>
            /// Exposes the live inner dictionary, so changes made through it also show in this
            /// wrapper.
            /// </summary>
            public Dictionary<string, string> Dic {
                get {
                    return res;
                }
            }
        }
    }
}
