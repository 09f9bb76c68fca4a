/*
 * Sends a push message to chosen users' devices by briefly narrowing a shared topic subscription.
 * SendNotiMobile strips quotes from the title and body, caps their length and checks the on/off
 * setting for the message type. It then gathers every stored device token and the recipients'
 * tokens as quoted, comma-separated lists, and starts a thread running Noti. Noti makes four POSTs
 * in order: remove every token from the topic, add back only the recipients, send to the topic,
 * then remove the recipients again. The endpoint URLs come from the Noti_BatchRemove,
 * Noti_BatchAdd and Noti_Send app settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WCF.Models;
using System.Collections;
using System.Configuration;

using System.IO;
using System.Net;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using System.Threading;

namespace WCF.Controllers
{
    /// <summary>
    /// Push notifications to mobile devices through Firebase Cloud Messaging, sent to the topic
    /// FarmSolveto after re-subscribing the chosen device tokens to it.
    /// </summary>
    public class clsMobiles
    {
        #region Notification

        /// <summary>
        /// Message parts are built in per-thread fields by SendNotiMobile and handed to the Noti
        /// thread as its start argument, so two sends close together keep their own values.
        /// </summary>
        [ThreadStatic] private static string _noti_alltokens;
        /// <summary>
        /// Together with _noti_alltokens, these fields match the six array slots Noti unpacks, in
        /// the same order: all tokens, recipient tokens, type, record id, title, body.
        /// </summary>
        [ThreadStatic] private static string _noti_token;
        [ThreadStatic] private static string _noti_Loai;
        [ThreadStatic] private static string _noti_idLoai;
        [ThreadStatic] private static string _noti_TieuDe;
        [ThreadStatic] private static string _noti_NoiDung;

        public static string GetAllToken(dbDataContext db)
        {
            try
            {
                // Builds every stored device token wrapped in double quotes and joined by commas,
                // ready to sit inside a JSON array. Tokens A and B give "A","B", and an empty
                // table gives the empty string, which callers treat as nothing to send.
                string result = "";
                List<tbAPI_HT_ThietBiDangNhap> ls = db.tbAPI_HT_ThietBiDangNhaps.Select(p => p).ToList<tbAPI_HT_ThietBiDangNhap>();
                for (int i = 0; i < ls.Count; i++)
                {
                    if (i == 0)
                    {
                        result += "\"" + ls[i].Token + "\"";
                    }
                    else
                    {
                        result += ",\"" + ls[i].Token + "\"";
                    }
                }
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string CallAPINoti(string url, string json)
        {
            try
            {
                #region CallAPINoti
                string Result = "";
                // Posts json to url and returns the response body as text; the callers shown
                // ignore the return value.
                var httpWebRequest = (System.Net.HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Headers.Add("Authorization", "key=YOUR_FCM_SERVER_KEY");

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();

                    // GetResponse throws WebException for an error status, so a rejected call
                    // stops Noti's sequence at that step.
                    var httpResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        Result = streamReader.ReadToEnd();
                    }
                }
                return Result;
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static bool NotiOnOff(dbDataContext db, string Loai)
        {
            try
            {
                // Each message type is switched by the setting row whose id is SendNoti_ plus
                // Loai, for example SendNoti_ThongBao. Only GiaTri1 equal to exactly "1" turns it
                // on, and a missing row counts as off.
                tbBM_HT_Setting settingRow = db.tbBM_HT_Settings.SingleOrDefault(p => p.id == "SendNoti_" + Loai);
                if (settingRow != null && settingRow.GiaTri1 == "1")
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs on its own thread and takes the message parts from its start argument.
        /// </summary>
        public static void Noti(object giaTri)
        {
            try
            {
                // The argument must be a string array with at least six parts, in the order
                // SendNotiMobile builds it. Copying them into this thread's own ThreadStatic
                // fields keeps them apart from any other send.
                string[] g = (string[])giaTri;
                _noti_alltokens = g[0]; _noti_token = g[1]; _noti_Loai = g[2]; _noti_idLoai = g[3]; _noti_TieuDe = g[4]; _noti_NoiDung = g[5];

                //Xóa tất cả các token đã đăng ký topic
                string json = "{\"to\": \"/topics/FarmSolveto\",\"registration_tokens\":[" + _noti_alltokens + "]}";
                // The first step removes every known device from the topic, so the send below
                // reaches only the tokens added back next.
                CallAPINoti(ConfigurationManager.AppSettings["Noti_BatchRemove"], json);

                //Đăng ký lại topic - phải đăng ký lại mới có cập nhật số lượng thông báo chưa xem
                json = "{\"to\": \"/topics/FarmSolveto\",\"registration_tokens\":[" + _noti_token + "]}";
                // Only the recipients are subscribed again; for a broadcast type this is the full
                // token list.
                CallAPINoti(ConfigurationManager.AppSettings["Noti_BatchAdd"], json);

                //Noti
                json = "{\"to\":\"/topics/FarmSolveto\",\"data\":{\"loai\":\"" + _noti_Loai + "\",\"id\":" + _noti_idLoai + "},\"notification\":{\"title\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(_noti_TieuDe) + "\",\"body\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(_noti_NoiDung) + "\",\"image\": \"\"}}";
                // Title and body are JSON-escaped, but Loai and the tokens go in as they are.
                // idLoai goes in without quotes, so it must already be a valid JSON value such as
                // 42.
                CallAPINoti(ConfigurationManager.AppSettings["Noti_Send"], json);
                
                //Hủy đăng ký người nhận khỏi topic
                json = "{\"to\": \"/topics/FarmSolveto\",\"registration_tokens\":[" + _noti_token + "]}";
                // Removing the recipients again leaves the topic empty until the next send
                // subscribes its own recipients.
                CallAPINoti(ConfigurationManager.AppSettings["Noti_BatchRemove"], json);
            }
            catch (Exception)
            {
                // Nothing waits for this thread: a failed send is dropped, as an exception left
                // unhandled here would end the process.
            }
        }

        public static void SendNotiMobile(dbDataContext db, string Loai, string idLoai, string Title, string Body, int idNhanVien)
        {
            try
            {
                // Double quotes are stripped and the text is trimmed. Text over 200 characters is
                // cut to its first 199, so 250 characters become 199 while exactly 200 stay as
                // they are. The title gets the same treatment below.
                Body = Body.Replace("\"", "").Trim();
                if (Body.Trim().Length > 200)
                {
                    Body = Body.Trim().Substring(0, 199);
                }
                Title = Title.Replace("\"", "").Trim();
                if (Title.Trim().Length > 200)
                {
                    Title = Title.Trim().Substring(0, 199);
                }
                //Thông báo có bật không, nếu true thì tiếp tục, false return
                if (NotiOnOff(db, Loai) == false)
                {
                    return;
                }
                // The token fields are reset because tokens are appended to them below and
                // ThreadStatic fields keep their values between calls on the same thread.
                _noti_alltokens = "";
                _noti_token = "";
                //Lấy tất cả token
                _noti_alltokens = GetAllToken(db);
                //Lấy token người nhận
                if (_noti_alltokens == "")
                {
                    // With no stored tokens at all, nothing is sent and no thread is started.
                    return;
                }
                // Loai ThongBao broadcasts to every token. Any other type, including NS_ThongBao
                // in this overload, goes only to the devices of idNhanVien.
                if (Loai == "ThongBao")
                {
                    _noti_token = _noti_alltokens;
                }
                else
                {
                    List<tbAPI_HT_ThietBiDangNhap> ls = db.tbAPI_HT_ThietBiDangNhaps.Where(p => p.idNhanVien == idNhanVien).ToList<tbAPI_HT_ThietBiDangNhap>();
                    for (int i = 0; i < ls.Count; i++)
                    {
                        if (i == 0)
                        {
                            _noti_token += "\"" + ls[i].Token + "\"";
                        }
                        else
                        {
                            _noti_token += ",\"" + ls[i].Token + "\"";
                        }
                    }
                    if (_noti_token == "")
                    {
                        // An employee with no stored devices gets nothing, and no thread is
                        // started.
                        return;
                    }
                }
                _noti_Loai = Loai;
                _noti_idLoai = idLoai;
                _noti_TieuDe = Title;
                _noti_NoiDung = Body;

                //Gửi thông báo
                Thread thNoti = new Thread(Noti);
                // The parts are passed as the thread argument in Noti's order. The thread is not
                // joined, so this method returns before any request is made and send failures
                // never reach the caller.
                thNoti.Start(new string[] { _noti_alltokens, _noti_token, _noti_Loai, _noti_idLoai, _noti_TieuDe, _noti_NoiDung });
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void SendNotiMobile(dbDataContext db, string Loai, string idLoai, string Title, string Body, ArrayList lsIDNHANVIEN)
        {
            try
            {
                // Applies the same quote stripping and 200-character cap as the single-employee
                // overload, followed by the same setting and empty-token checks.
                Body = Body.Replace("\"", "").Trim();
                if (Body.Trim().Length > 200)
                {
                    Body = Body.Trim().Substring(0, 199);
                }
                Title = Title.Replace("\"", "").Trim();
                if (Title.Trim().Length > 200)
                {
                    Title = Title.Trim().Substring(0, 199);
                }
                //Thông báo có bật không, nếu true thì tiếp tục, false return
                if (NotiOnOff(db, Loai) == false)
                {
                    return;
                }
                _noti_alltokens = "";
                _noti_token = "";
                //Lấy tất cả token
                _noti_alltokens = GetAllToken(db);
                if (_noti_alltokens == "")
                {
                    return;
                }
                //Lấy token người nhận
                if (Loai == "ThongBao" || Loai == "NS_ThongBao")
                {
                    // In this overload both ThongBao and NS_ThongBao broadcast to every token.
                    _noti_token = _noti_alltokens;
                }
                else
                {
                    List<tbAPI_HT_ThietBiDangNhap> ls = db.tbAPI_HT_ThietBiDangNhaps.Select(p => p).ToList<tbAPI_HT_ThietBiDangNhap>();
                    for (int n = 0; n < lsIDNHANVIEN.Count; n++)
                    {
                        // Each entry of lsIDNHANVIEN is converted with Convert.ToInt32 and its
                        // devices' tokens are appended. An id listed twice adds its tokens twice.
                        List<tbAPI_HT_ThietBiDangNhap> ls_n = db.tbAPI_HT_ThietBiDangNhaps.Where(p => p.idNhanVien == Convert.ToInt32(lsIDNHANVIEN[n])).ToList<tbAPI_HT_ThietBiDangNhap>();
                        for (int i = 0; i < ls_n.Count; i++)
                        {
                            // The comma depends on whether anything has been appended yet, not on
                            // the loop index, so the list stays valid across employees: tokens A
                            // and B,C give "A","B","C".
                            if (_noti_token == "")
                            {
                                _noti_token += "\"" + ls_n[i].Token + "\"";
                            }
                            else
                            {
                                _noti_token += ",\"" + ls_n[i].Token + "\"";
                            }
                        }
                    }
                    if (_noti_token == "")
                    {
                        // If none of the listed employees has a device, nothing is sent.
                        return;
                    }
                }
                _noti_Loai = Loai;
                _noti_idLoai = idLoai;
                _noti_TieuDe = Title;
                _noti_NoiDung = Body;

                //Gửi thông báo
                Thread thNoti = new Thread(Noti);
                // Starts the same unjoined send thread as the other overload.
                thNoti.Start(new string[] { _noti_alltokens, _noti_token, _noti_Loai, _noti_idLoai, _noti_TieuDe, _noti_NoiDung });
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
