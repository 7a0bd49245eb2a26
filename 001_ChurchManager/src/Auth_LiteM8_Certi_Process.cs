/*
 * Turns a record of string, date and flag fields into two encrypted XML strings, and turns the
 * first string back into a record. _init_Encoding_obj serializes a copy of auth_Info's fields with
 * XmlSerializer and encrypts the text with CommUtility.AES_Encrypt128, keyed by auth_Info.u_id or
 * a fixed fallback key. _init_decoding_obj replaces auth_Info, decrypts its first input with the
 * given ID or the same fallback, deserializes it and copies a subset of fields back. auth_Info is
 * the state both methods share.
 */
using System.IO;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace ChurchManager
{
    /// <summary>
    /// A public-field record that XmlSerializer can round-trip. Deserialization needs its public
    /// parameterless constructor, which sets every field to its reset value.
    /// </summary>
    [System.Serializable]
    public class Auth_LiteM9_Certification
    {
        //공통
        public string u_id;
        public string p_code;
        public string p_it_id;
        public string p_it_id_old;
        public string p_it_id_apply;

        public string c_it_version_apply;

        public string p_num;
        /// <summary>
        /// Nullable, so the record can hold true, false or not set.
        /// </summary>
        public bool? p_denied;

        public System.DateTime? p_ex_date_s;
        public System.DateTime? p_ex_date_e;
        /// <summary>
        /// Not nullable, so the -1 written by _mInit_Data marks the unset state.
        /// </summary>
        public int p_remaining_day;
        public System.DateTime? s_res_date;
                
        public string u_pc;
        public string u_uid;
        public string u_sn;

        public System.DateTime? u_version_up_date;

        public Auth_LiteM9_Certification()
        {
            _mInit_Data();
        }

        /// <summary>
        /// XmlSerializer builds the object through the constructor, so elements absent from the XML
        /// keep these values. For example, a record without p_remaining_day reads back as -1.
        /// </summary>
        public void _mInit_Data()
        {
            u_id = null;
            p_code = null;
            p_it_id = null;
            p_it_id_old = null;
            p_it_id_apply = null;

            c_it_version_apply = null;

            p_num = null;
            p_denied = null;
            p_ex_date_s = null;
            p_ex_date_e = null;
            s_res_date = null;
            u_pc = null;
            u_uid = null;
            u_sn = null;
            p_remaining_day = -1;
            u_version_up_date = null;
        }
    }

    public class Auth_LiteM8_Certi_Process
    {
        /// <summary>
        /// Replaced by a fresh record at the start of each decode, so no field from an earlier
        /// decode survives.
        /// </summary>
        public Auth_LiteM9_Certification auth_Info;

        public Auth_LiteM8_Certi_Process()
        {
            auth_Info = new Auth_LiteM9_Certification();
        }

        /// <summary>
        /// Returns 1 whenever it finishes normally, whether or not a record was found, so the
        /// result is not a success signal; the outcome is in auth_Info.
        /// </summary>
        public int _init_decoding_obj(string argCustomerID, object argB1, object argB2)
        {
            int iRetV = 0;

            auth_Info = new Auth_LiteM9_Certification();
            string strCusID = argCustomerID;
            // A blank or whitespace ID falls back to the same fixed key that _init_Encoding_obj
            // uses when auth_Info.u_id is blank.
            if (string.IsNullOrWhiteSpace(strCusID))
            {
                strCusID = "LITE_M8_DEFAULT_KEY_PLACEHOLDER";
            }

            string strB1 = null;
            string strB2 = null;

            // Null, DBNull and blank inputs count as absent and leave the decrypted text null, so
            // that input is skipped.
            if (argB1 != null && argB1 != System.DBNull.Value && string.IsNullOrWhiteSpace(argB1.ToString()) == false)
            {
                strB1 = CommUtility.AES_Decrypt128(argB1.ToString(), strCusID);
            }

            if (argB2 != null && argB2 != System.DBNull.Value && string.IsNullOrWhiteSpace(argB2.ToString()) == false)
            {
                strB2 = CommUtility.AES_Decrypt128(argB2.ToString(), strCusID);
            }
            
            XmlSerializer xser = new XmlSerializer(typeof(Auth_LiteM9_Certification));
            Auth_LiteM9_Certification gGe = null;

            if (strB1 != null && string.IsNullOrWhiteSpace(strB1) == false)
            {
                using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strB1)))
                {
                    gGe = new Auth_LiteM9_Certification();
                    // A parse failure is logged to a file and replaced by a default record. gGe
                    // therefore stays non-null, and the copy below writes nulls into auth_Info.
                    try
                    {
                        gGe = (Auth_LiteM9_Certification)xser.Deserialize(stream);
                    }
                    catch(System.Exception ex)
                    {
                        gGe = new Auth_LiteM9_Certification();
                        System.IO.File.AppendAllText(@"c:\cms_error.txt", "\n\\n오류 M8 172.." + ex.Message);
                    }                    
                }
            }

            if (strB2 != null && string.IsNullOrWhiteSpace(strB2) == false)
            {
                using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strB2)))
                {
                    Auth_LiteM9_Certification gGe2 = new Auth_LiteM9_Certification();
                    try
                    {
                        gGe2 = (Auth_LiteM9_Certification)xser.Deserialize(stream);
                    }
                    catch (System.Exception ex)
                    {
                        gGe2 = new Auth_LiteM9_Certification();
                        System.IO.File.AppendAllText(@"c:\cms_error.txt", "\n\\n오류 M8 179.." + ex.Message);
                    }                    
                }
            }

            // gGe is null only when the first input was absent, and auth_Info then keeps its fresh
            // defaults.
            if (gGe != null)
            {
                auth_Info.u_id = gGe.u_uid;
                auth_Info.p_code = gGe.p_code;

                auth_Info.p_num = gGe.p_num;
                auth_Info.p_denied = gGe.p_denied;
                auth_Info.p_ex_date_s = gGe.p_ex_date_s;

                auth_Info.p_ex_date_e = gGe.p_ex_date_e;
                auth_Info.s_res_date = gGe.s_res_date;
                // This later assignment is the value auth_Info.u_id ends with.
                auth_Info.u_id = gGe.u_id;
                auth_Info.u_pc = gGe.u_pc;
                auth_Info.u_uid = gGe.u_uid;
                auth_Info.u_sn = gGe.u_sn;
                auth_Info.u_version_up_date = gGe.u_version_up_date;

                // p_it_id_old, p_it_id_apply, c_it_version_apply and p_remaining_day are not
                // copied, so they keep their defaults: null, and -1 for the day count.
                auth_Info.p_it_id = gGe.p_it_id;

                iRetV++;
            }
            else
            {
                gGe = new Auth_LiteM9_Certification();
                iRetV++;
            }

            return iRetV;
        }

        /// <summary>
        /// Returns two strings. Slot 0 holds the encrypted copy of auth_Info's fields, and slot 1
        /// holds an encrypted record that has only default values. A slot stays null if its
        /// serialized text is empty.
        /// </summary>
        public string [] _init_Encoding_obj()
        {

            string strCusID = auth_Info.u_id;
            if (string.IsNullOrWhiteSpace(strCusID))
            {
                strCusID = "LITE_M8_DEFAULT_KEY_PLACEHOLDER";
            }

            string[] rString = new string[2] ;

            Auth_LiteM9_Certification gGe = new Auth_LiteM9_Certification();
            Auth_LiteM9_Certification gGe2 = new Auth_LiteM9_Certification();

            // The fields copied here are the same ones the decoder restores, so the four fields it
            // skips are written with their default values.
            gGe.u_id = auth_Info.u_id;
            gGe.p_code = auth_Info.p_code;

            gGe.p_num = auth_Info.p_num;
            gGe.p_denied = auth_Info.p_denied;
            gGe.p_ex_date_s = auth_Info.p_ex_date_s;

            gGe.p_ex_date_e = auth_Info.p_ex_date_e;
            gGe.s_res_date = auth_Info.s_res_date;
            gGe.u_id = auth_Info.u_id;
            gGe.u_pc = auth_Info.u_pc;
            gGe.u_uid = auth_Info.u_uid;
            gGe.u_sn = auth_Info.u_sn;
            gGe.u_version_up_date = auth_Info.u_version_up_date;

            gGe.p_it_id = auth_Info.p_it_id;

            XmlSerializer xser = new XmlSerializer(typeof(Auth_LiteM9_Certification));
            using (MemoryStream stream = new MemoryStream())
            {
                xser.Serialize(stream, gGe);

                // The rewind is needed because reading from the end position would return empty
                // text and leave slot 0 null.
                stream.Position = 0;

                using (StreamReader reader = new StreamReader(stream))
                {
                    string strText = reader.ReadToEnd();

                    if (strText.Length > 0)
                    {
                        rString[0] = CommUtility.AES_Encrypt128(strText, strCusID);
                    }

                }
            }

            using (MemoryStream stream = new MemoryStream())
            {
                // gGe2 was never filled, so this text holds only the constructor defaults.
                xser.Serialize(stream, gGe2);

                stream.Position = 0;
                using (StreamReader reader = new StreamReader(stream))
                {
                    string strText = reader.ReadToEnd();

                    if (strText.Length > 0)
                    {
                        rString[1] = CommUtility.AES_Encrypt128(strText, strCusID);
                    }
                }
            }

            return rString;
        }
    }
}
