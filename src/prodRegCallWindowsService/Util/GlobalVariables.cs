/*
 * Exposes application settings as static properties on the nested class Self, shared by every
 * caller in the process without locking. String properties read Config.GetValue when their field
 * is blank and keep the result. Nullable int properties convert with ToInt and keep the value once
 * it is non-null. Bool properties backed by bool? read the configuration on every get until a
 * setter stores a value. The static constructor copies each appSettings key that starts with
 * "TakeNumber" into a dictionary that the GetTakeNumberValue overloads read. A setter called
 * before or after the first get overrides the configured value for the rest of the process.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Util;

namespace Util
{
    /// <summary>
    /// Holds no members of its own and only groups the nested Self class.
    /// </summary>
    public class GlobalVariables
    {
        #region Property
        public class Self
        {
            /// <summary>
            /// Filled once by the static constructor and never changed afterwards; the default
            /// comparer is case-sensitive, so a lookup must match the key's case exactly.
            /// </summary>
            private static Dictionary<string, string> dic;
            /// <summary>
            /// Runs before the first use of any Self member and reads AppSettings only once, so
            /// keys added to the configuration later never reach dic.
            /// </summary>
            static Self()
            {
                var appSettings = ConfigurationManager.AppSettings;
                dic = new Dictionary<string, string>();
                foreach (var key in appSettings.AllKeys)
                {
                    // Prefix match, so keys such as "TakeNumber10" or "TakeNumberX" are also kept,
                    // with their exact names as dictionary keys.
                    if (key.StartsWith("TakeNumber")) 
                    {
                        dic.Add(key, appSettings[key]);
                    }
                }
            }

            /// <summary>
            /// Index 3 looks up "TakeNumber3"; there is no range check, and a missing key, for
            /// example index 0 or a negative index, returns null because TryGetValue leaves v at
            /// its default.
            /// </summary>
            public static string GetTakeNumberValue(int index)
            {
                string v;
                dic.TryGetValue(string.Format("TakeNumber{0}", index), out v);
                return v;
            }

            /// <summary>
            /// Unlike the int overload, a missing key throws KeyNotFoundException, and the caller
            /// must pass the full key, for example "TakeNumber2".
            /// </summary>
            public static string GetTakeNumberValue(string key)
            {
                return dic[key];
            }

            private static string _takeNumber1;

            /// <summary>
            /// Reads through Config, separately from dic, so assigning TakeNumber1 does not change
            /// what GetTakeNumberValue(1) returns.
            /// </summary>
            public static string TakeNumber1
            {
                // Caches only a non-blank value: if the configuration yields blank, each get reads
                // it again, and assigning null or whitespace makes the next get reload from
                // configuration.
                get { return string.IsNullOrWhiteSpace(_takeNumber1) ? (_takeNumber1 = Config.GetValue("TakeNumber1")) : _takeNumber1; }
                set { _takeNumber1 = value; }
            }

            private static string _takeNumber2;

            public static string TakeNumber2
            {
                get { return string.IsNullOrWhiteSpace(_takeNumber2) ? (_takeNumber2 = Config.GetValue("TakeNumber2")) : _takeNumber2; }
                set { _takeNumber2 = value; }
            }

            private static string _takeNumber3;

            public static string TakeNumber3
            {
                get { return string.IsNullOrWhiteSpace(_takeNumber3) ? (_takeNumber3 = Config.GetValue("TakeNumber3")) : _takeNumber3; }
                set { _takeNumber3 = value; }
            }

            private static string _takeNumber4;

            public static string TakeNumber4
            {
                get { return string.IsNullOrWhiteSpace(_takeNumber4) ? (_takeNumber4 = Config.GetValue("TakeNumber4")) : _takeNumber4; }
                set { _takeNumber4 = value; }
            }

            private static string _takeNumber5;

            public static string TakeNumber5
            {
                get { return string.IsNullOrWhiteSpace(_takeNumber5) ? (_takeNumber5 = Config.GetValue("TakeNumber5")) : _takeNumber5; }
                set { _takeNumber5 = value; }
            }


            private static string _takeNumber6;

            public static string TakeNumber6
            {
                get { return string.IsNullOrWhiteSpace(_takeNumber6) ? (_takeNumber6 = Config.GetValue("TakeNumber6")) : _takeNumber6; }
                set { _takeNumber6 = value; }
            }

            private static string _takeNumber7;

            public static string TakeNumber7
            {
                get { return string.IsNullOrWhiteSpace(_takeNumber7) ? (_takeNumber7 = Config.GetValue("TakeNumber7")) : _takeNumber7; }
                set { _takeNumber7 = value; }
            }

            private static string _takeNumber8;

            public static string TakeNumber8
            {
                get { return string.IsNullOrWhiteSpace(_takeNumber8) ? (_takeNumber8 = Config.GetValue("TakeNumber8")) : _takeNumber8; }
                set { _takeNumber8 = value; }
            }

            private static string _takeNumber9;

            public static string TakeNumber9
            {
                get { return string.IsNullOrWhiteSpace(_takeNumber9) ? (_takeNumber9 = Config.GetValue("TakeNumber9")) : _takeNumber9; }
                set { _takeNumber9 = value; }
            }

            private static string[] _takeNumber;

            private static string _rptFileName;

            /// <summary>
            /// Uses the same lazy string caching as the TakeNumber properties, keyed by the
            /// property's own name.
            /// </summary>
            public static string RptFileName
            {
                get { return string.IsNullOrWhiteSpace(_rptFileName) ? (_rptFileName = Config.GetValue("RptFileName")) : _rptFileName; }
                set { _rptFileName = value; }
            }
            
            private static string _printendtitle;

            public static string Printendtitle
            {
                get { return string.IsNullOrWhiteSpace(_printendtitle) ? (_printendtitle = Config.GetValue("Printendtitle")) : _printendtitle; }
                set { _printendtitle = value; }
            }

            private static string _hospitalName;

            public static string HospitalName
            {
                // Once a non-blank name has been read or set, later configuration changes are not
                // seen.
                get { return string.IsNullOrWhiteSpace(_hospitalName) ? (_hospitalName = Config.GetValue("HospitalName")) : _hospitalName; }
                set { _hospitalName = value; }
            }

            private static bool _isDebug;

            public static bool IsDebug
            {
                // Every get reads and converts the setting again and stores it in _isDebug, so a
                // value assigned through the setter is replaced on the next read.
                get { return _isDebug = Config.GetValue("IsDebug").ToBool(); }
                set { _isDebug = value; }
            }

            private static int? _buttonCount;

            public static int? ButtonCount
            {
                // The ?? assignment keeps the first non-null conversion; if ToInt yields null, the
                // setting is read on every get. Assigning null forces a reload, and assigning a
                // number overrides the configuration.
                get { return _buttonCount ?? (_buttonCount = Config.GetValue("ButtonCount").ToInt()); }
                set { _buttonCount = value; }
            }

            private static int? _ButtonFontSize;

            public static int? ButtonFontSize
            {
                // Follows the same nullable int caching as ButtonCount.
                get { return _ButtonFontSize ?? (_ButtonFontSize = Config.GetValue("ButtonFontSize").ToInt()); }
                set { _ButtonFontSize = value; }
            }
            
            private static int? _waitTime;

            public static int? WaitTime
            {
                get { return _waitTime ?? (_waitTime = Config.GetValue("WaitTime").ToInt()); }
                set { _waitTime = value; }
            }
            
            private static int? _isOpenSelfConfig;

            public static int? IsOpenSelfConfig
            {
                // Kept as a number rather than a bool, so callers compare the integer themselves.
                get { return _isOpenSelfConfig ?? (_isOpenSelfConfig = Config.GetValue("IsOpenSelfConfig").ToInt()); }
                set { _isOpenSelfConfig = value; }
            }

            private static int? _isShowTips;

            public static int? IsShowTips
            {
                get { return _isShowTips ?? (_isShowTips = Config.GetValue("IsShowTips").ToInt()); }
                set { _isShowTips = value; }
            }

            private static bool? _IsShowPrint;

            public static bool IsShowPrint
            {
                // The configuration is not cached: until the setter runs, each get reads the
                // setting and returns true only when the converted value equals 1, so "1" gives
                // true and "2" gives false. The setter takes a bool, so once it runs the
                // configuration is never read again.
                get { return _IsShowPrint ?? (Config.GetValue("IsShowPrint").ToInt() == 1); }
                set { _IsShowPrint = value; }
            }

            private static bool? _IsShowSFZReadCard;

            public static bool IsShowSFZReadCard
            {
                // Uses the same uncached "equals 1" rule as IsShowPrint; the other read-card flags
                // below follow it too.
                get { return _IsShowSFZReadCard ?? (Config.GetValue("IsShowSFZReadCard").ToInt() == 1); }
                set { _IsShowSFZReadCard = value; }
            }

            private static bool? _IsShowSBKReadCard;

            public static bool IsShowSBKReadCard
            {
                get { return _IsShowSBKReadCard ?? (Config.GetValue("IsShowSBKReadCard").ToInt() == 1); }
                set { _IsShowSBKReadCard = value; }
            }

            private static bool? _IsShowYBKReadCard;

            public static bool IsShowYBKReadCard
            {
                get { return _IsShowYBKReadCard ?? (Config.GetValue("IsShowYBKReadCard").ToInt() == 1); }
                set { _IsShowYBKReadCard = value; }
            }

            private static bool? _IsShowEHReadCard;

            public static bool IsShowEHReadCard
            {
                get { return _IsShowEHReadCard ?? (Config.GetValue("IsShowEHReadCard").ToInt() == 1); }
                set { _IsShowEHReadCard = value; }
            }

            private static bool? _IsShowReadCard_Common_v8_1;

            public static bool IsShowReadCard_Common_v8_1
            {
                // The configuration key matches the property name exactly, including the _v8_1
                // suffix.
                get { return _IsShowReadCard_Common_v8_1 ?? (Config.GetValue("IsShowReadCard_Common_v8_1").ToInt() == 1); }
                set { _IsShowReadCard_Common_v8_1 = value; }
            }

            private static bool? _IsShowSBKReadCard_v8_1;

            public static bool IsShowSBKReadCard_v8_1
            {
                get { return _IsShowSBKReadCard_v8_1 ?? (Config.GetValue("IsShowSBKReadCard_v8_1").ToInt() == 1); }
                set { _IsShowSBKReadCard_v8_1 = value; }
            }

            private static bool? _IsShowJZKReadCard_v8_1;

            public static bool IsShowJZKReadCard_v8_1
            {
                get { return _IsShowJZKReadCard_v8_1 ?? (Config.GetValue("IsShowJZKReadCard_v8_1").ToInt() == 1); }
                set { _IsShowJZKReadCard_v8_1 = value; }
            }

            private static bool? _IsShowSFZReadCard_v8_1;

            public static bool IsShowSFZReadCard_v8_1
            {
                get { return _IsShowSFZReadCard_v8_1 ?? (Config.GetValue("IsShowSFZReadCard_v8_1").ToInt() == 1); }
                set { _IsShowSFZReadCard_v8_1 = value; }
            }

            private static bool? _IsShowCRD310ReadCard;

            public static bool IsShowCRD310ReadCard
            {
                get { return _IsShowCRD310ReadCard ?? (Config.GetValue("IsShowCRD310ReadCard").ToInt() == 1); }
                set { _IsShowCRD310ReadCard = value; }
            }

            private static bool? _IsHideDeptAndRoom;

            public static bool IsHideDeptAndRoom
            {
                // Like the other flags, a missing or non-numeric setting gives false unless ToInt
                // maps it to 1.
                get { return _IsHideDeptAndRoom ?? (Config.GetValue("IsHideDeptAndRoom").ToInt() == 1); }
                set { _IsHideDeptAndRoom = value; }
            }

            private static bool? _IsPrintSpecialField;

            public static bool IsPrintSpecialField
            {
                get { return _IsPrintSpecialField ?? (Config.GetValue("IsPrintSpecialField").ToInt() == 1); }
                set { _IsPrintSpecialField = value; }
            }

            private static bool? _IsPrint;


            private static int? _colseTime1;

            public static int? ColseTime1
            {
                // Each of the four ColseTime values uses the nullable int caching of ButtonCount
                // under its own key.
                get { return _colseTime1 ?? (_colseTime1 = Config.GetValue("ColseTime1").ToInt()); }
                set { _colseTime1 = value; }
            }
            private static int? _colseTime2;

            public static int? ColseTime2
            {
                get { return _colseTime2 ?? (_colseTime2 = Config.GetValue("ColseTime2").ToInt()); }
                set { _colseTime2 = value; }
            }
            private static int? _colseTime3;

            public static int? ColseTime3
            {
                get { return _colseTime3 ?? (_colseTime3 = Config.GetValue("ColseTime3").ToInt()); }
                set { _colseTime3 = value; }
            }
            private static int? _colseTime4;

            public static int? ColseTime4
            {
                get { return _colseTime4 ?? (_colseTime4 = Config.GetValue("ColseTime4").ToInt()); }
                set { _colseTime4 = value; }
            }
            private static int? _runClient;

            public static int? RunClient
            {
                // Cached once non-null; assigning null makes the next get read the configuration
                // again.
                get { return _runClient ?? (_runClient = Config.GetValue("RunClient").ToInt()); }
                set { _runClient = value; }
            }
            private static int? _Unlimitedaccess;

            public static int? Unlimitedaccess
            {
                get { return _Unlimitedaccess ?? (_Unlimitedaccess = Config.GetValue("Unlimitedaccess").ToInt()); }
                set { _Unlimitedaccess = value; }
            }
            private static string _drugDoctorId;

            public static string DrugDoctorId
            {
                // The identifier is returned as raw text and is not converted.
                get { return string.IsNullOrWhiteSpace(_drugDoctorId) ? (_drugDoctorId = Config.GetValue("DrugDoctorId")) : _drugDoctorId; }
                set { _drugDoctorId = value; }
            }
            private static string _selfDepID;

            public static string SelfDepID
            {
                // SelfDepID, SelfDepID2 and SelfDepID3 read separate keys and are cached
                // independently.
                get { return string.IsNullOrWhiteSpace(_selfDepID) ? (_selfDepID = Config.GetValue("SelfDepID")) : _selfDepID; }
                set { _selfDepID = value; }
            }

            private static bool? _webST;

            public static bool webST
            {
                // Uses the uncached "equals 1" rule; the key is the lower-case name "webST".
                get { return _webST ?? (Config.GetValue("webST").ToInt() == 1); }
                set { _webST = value; }
            }


            private static string _selfDepID2;

            public static string SelfDepID2
            {
                get { return string.IsNullOrWhiteSpace(_selfDepID2) ? (_selfDepID2 = Config.GetValue("SelfDepID2")) : _selfDepID2; }
                set { _selfDepID2 = value; }
            }
            private static string _selfDepID3;

            public static string SelfDepID3
            {
                get { return string.IsNullOrWhiteSpace(_selfDepID3) ? (_selfDepID3 = Config.GetValue("SelfDepID3")) : _selfDepID3; }
                set { _selfDepID3 = value; }
            }
            private static string _isShowNumberFetching;

            public static string IsShowNumberFetching
            {
                // Kept as text rather than converted to a flag, so callers interpret the value
                // themselves.
                get { return string.IsNullOrWhiteSpace(_isShowNumberFetching) ? (_isShowNumberFetching = Config.GetValue("IsShowNumberFetching")) : _isShowNumberFetching; }
                set { _isShowNumberFetching = value; }
            }

            
            private static bool? _IsDongGuan;

            //号序是否是竖版
            public static bool IsDongGuan
            {
                // Uses the same uncached "equals 1" rule as the other bool properties.
                get { return _IsDongGuan ?? (Config.GetValue("IsDongGuan").ToInt() == 1); }
                set { _IsDongGuan = value; }
            }
            
            private static bool? _showCheckIn;

            //是否显示退号
            public static bool showCheckIn
            {
                get { return _showCheckIn ?? (Config.GetValue("showCheckIn").ToInt() == 1); }
                set { _showCheckIn = value; }
            }
            
            private static int? _IsShowWaitPersonNumber;

            public static int? IsShowWaitPersonNumber
            {
                // Cached as a nullable int, unlike the bool-backed flags around it.
                get { return _IsShowWaitPersonNumber ?? (_IsShowWaitPersonNumber = Config.GetValue("IsShowWaitPersonNumber").ToInt()); }
                set { _IsShowWaitPersonNumber = value; }
            }

            private static string _CloseStr;

            public static string CloseStr
            {
                get { return string.IsNullOrWhiteSpace(_CloseStr) ? (_CloseStr = Config.GetValue("CloseStr")) : _CloseStr; }
                set { _CloseStr = value; }
            }

            private static string _TakeDepNumberConfig;

            /// <summary>
            /// 按科室方向打印号的配置(打印流程后加 @门诊需要的科室ID@前面的话加^默认号)
            /// </summary>
            public static string TakeDepNumberConfig
            {
                // Returned as the raw configured string; nothing here splits it on '@' or '^'.
                get { return string.IsNullOrWhiteSpace(_TakeDepNumberConfig) ? (_TakeDepNumberConfig = Config.GetValue("TakeDepNumberConfig")) : _TakeDepNumberConfig; }
                set { _TakeDepNumberConfig = value; }
            }

            private static bool? _Use_V81_Reader_Model;

            /// <summary>
            /// 是否使用V8.1读卡模块(true:是   false:否)
            /// </summary>
            public static bool Use_V81_Reader_Model
            {
                get
                {
                    // The result is not stored, so until the setter assigns a value, each get
                    // reads the configuration again.
                    if (!_Use_V81_Reader_Model.HasValue)
                    {
                        // The key uses "V8.1" with a dot, while the property name uses "V81".
                        string val = Config.GetValue("Use_V8.1_Reader_Model");
                        // string.Compare with ignoreCase true accepts "true" in any letter case;
                        // "1" is also accepted, while a null or any other value, such as "yes",
                        // gives false.
                        if (string.Compare(val, "true", true) == 0 || val == "1")
                            return true;
                        else
                            return false;
                    }
                    return _Use_V81_Reader_Model.Value;
                }
                set { _Use_V81_Reader_Model = value; }
            }

            private static string _V81_ReaderModelName_For_sbk;

            /// <summary>
            /// 使用V8.1使用的读卡模块的名称   市保卡
            /// </summary>
            public static string V81_ReaderModelName_For_sbk
            {
                // Each reader module name reads its own "V8.1_ReaderModelName_For_…" key and keeps
                // the first non-blank value.
                get { return string.IsNullOrWhiteSpace(_V81_ReaderModelName_For_sbk) ? (_V81_ReaderModelName_For_sbk = Config.GetValue("V8.1_ReaderModelName_For_sbk")) : _V81_ReaderModelName_For_sbk; }
                set { _V81_ReaderModelName_For_sbk = value; }
            }

            private static string _V81_ReaderModelName_For_ybk;

            /// <summary>
            /// 使用V8.1使用的读卡模块的名称   医保卡
            /// </summary>
            public static string V81_ReaderModelName_For_ybk
            {
                get { return string.IsNullOrWhiteSpace(_V81_ReaderModelName_For_ybk) ? (_V81_ReaderModelName_For_ybk = Config.GetValue("V8.1_ReaderModelName_For_ybk")) : _V81_ReaderModelName_For_ybk; }
                set { _V81_ReaderModelName_For_ybk = value; }
            }

            private static string _V81_ReaderModelName_For_sfz;

            /// <summary>
            /// 使用V8.1使用的读卡模块的名称   身份证
            /// </summary>
            public static string V81_ReaderModelName_For_sfz
            {
                get { return string.IsNullOrWhiteSpace(_V81_ReaderModelName_For_sfz) ? (_V81_ReaderModelName_For_sfz = Config.GetValue("V8.1_ReaderModelName_For_sfz")) : _V81_ReaderModelName_For_sfz; }
                set { _V81_ReaderModelName_For_sfz = value; }
            }

            private static string _V81_ReaderModelName_For_jkm;

            /// <summary>
            /// 使用V8.1使用的读卡模块的名称   健康码
            /// </summary>
            public static string V81_ReaderModelName_For_jkm
            {
                get { return string.IsNullOrWhiteSpace(_V81_ReaderModelName_For_jkm) ? (_V81_ReaderModelName_For_jkm = Config.GetValue("V8.1_ReaderModelName_For_jkm")) : _V81_ReaderModelName_For_jkm; }
                set { _V81_ReaderModelName_For_jkm = value; }
            }

            private static string _V81_ReaderModelName_For_Common;

            /// <summary>
            /// 使用V8.1使用的读卡模块的名称   通用的读卡模块
            /// </summary>
            public static string V81_ReaderModelName_For_Common
            {
                get { return string.IsNullOrWhiteSpace(_V81_ReaderModelName_For_Common) ? (_V81_ReaderModelName_For_Common = Config.GetValue("V8.1_ReaderModelName_For_Common")) : _V81_ReaderModelName_For_Common; }
                set { _V81_ReaderModelName_For_Common = value; }
            }

            private static string _DeCard_T6_4442_Password;

            /// <summary>
            /// 白卡密码（市保卡数据解密）
            /// </summary>
            public static string DeCard_T6_4442_Password
            {
                // Cached like the other string settings, so the value read at first use stays for
                // the process unless it is reassigned.
                get { return string.IsNullOrWhiteSpace(_DeCard_T6_4442_Password) ? (_DeCard_T6_4442_Password = Config.GetValue("DeCard_T6_4442_Password")) : _DeCard_T6_4442_Password; }
                set { _DeCard_T6_4442_Password = value; }
            }

            private static int? _DeCard_T6_4442_Offset;

            /// <summary>
            /// 白卡4442卡市保卡数据截取开始的索引（市保卡数据解密）
            /// </summary>
            public static int? DeCard_T6_4442_Offset
            {
                // Offset and length settings are cached as nullable ints; nothing here checks that
                // they are non-negative or fit the card data.
                get { return _DeCard_T6_4442_Offset ?? (_DeCard_T6_4442_Offset = Config.GetValue("DeCard_T6_4442_Offset").ToInt()); }
                set { _DeCard_T6_4442_Offset = value; }
            }

            private static int? _DeCard_T6_4442_Len;

            /// <summary>
            /// 白卡4442卡市保卡数据截取长度（市保卡数据解密）
            /// </summary>
            public static int? DeCard_T6_4442_Len
            {
                get { return _DeCard_T6_4442_Len ?? (_DeCard_T6_4442_Len = Config.GetValue("DeCard_T6_4442_Len").ToInt()); }
                set { _DeCard_T6_4442_Len = value; }
            }

            private static int? _DeCard_T10_Common_Offset;

            /// <summary>
            /// 白卡T10卡市保卡数据截取开始的索引（市保卡数据解密）
            /// </summary>
            public static int? DeCard_T10_Common_Offset
            {
                // Uses the same nullable int caching as the T6 offset, under the T10 key.
                get { return _DeCard_T10_Common_Offset ?? (_DeCard_T10_Common_Offset = Config.GetValue("DeCard_T10_Common_Offset").ToInt()); }
                set { _DeCard_T10_Common_Offset = value; }
            }

            private static int? _DeCard_T10_Common_Len;

            /// <summary>
            /// 白卡T10卡市保卡数据截取长度（市保卡数据解密）
            /// </summary>
            public static int? DeCard_T10_Common_Len
            {
                get { return _DeCard_T10_Common_Len ?? (_DeCard_T10_Common_Len = Config.GetValue("DeCard_T10_Common_Len").ToInt()); }
                set { _DeCard_T10_Common_Len = value; }
            }

            private static string _DeCard_QS_T6_SBK_xPath_CardNo;

            /// <summary>
            /// 白卡T6卡市保卡清算中心卡号  格式：   /BICC_DATA_FIELD[@key='ISSUE_CARDID']/@value    或者N,3,5；3表示节点的索引，   5表示卡号在栈节点中的索引（市保卡数据解密）
            /// </summary>
            public static string DeCard_QS_T6_SBK_xPath_CardNo
            {
                // The path or index format described above is stored as text and is not parsed
                // here.
                get { return string.IsNullOrWhiteSpace(_DeCard_QS_T6_SBK_xPath_CardNo) ? (_DeCard_QS_T6_SBK_xPath_CardNo = Config.GetValue("DeCard_QS_T6_SBK_xPath_CardNo")) : _DeCard_QS_T6_SBK_xPath_CardNo; }
                set { _DeCard_QS_T6_SBK_xPath_CardNo = value; }
            }

            private static string _DeCard_QS_T6_SBK_xPath_Name;

            /// <summary>
            /// 白卡T6卡市保卡清算中心姓名  格式：   /BICC_DATA_FIELD[@key='ISSUE_NAME']/@value  或者N,3,1；3表示节点的索引，   1表示节点的值（市保卡数据解密）
            /// </summary>
            public static string DeCard_QS_T6_SBK_xPath_Name
            {
                // Reads AppSettings directly instead of Config and returns "" for a missing key;
                // the result is not stored, so each get reads again until a non-blank value is
                // assigned.
                get { return string.IsNullOrWhiteSpace(_DeCard_QS_T6_SBK_xPath_Name) ? (ConfigurationManager.AppSettings["DeCard_QS_T6_SBK_xPath_Name"] == null ? "" : ConfigurationManager.AppSettings["DeCard_QS_T6_SBK_xPath_Name"]) : _DeCard_QS_T6_SBK_xPath_Name; }
                set { _DeCard_QS_T6_SBK_xPath_Name = value; }
            }

            private static string _DeCard_QS_T10_SFZ_xPath_CardNo;

            /// <summary>
            /// 白卡T10卡市保卡清算中心卡号  格式：   /BICC_DATA_FIELD[@key='ISSUE_CARDID']/@value    或者N,3,5；3表示节点的索引，   5表示卡号在栈节点中的索引（市保卡数据解密）
            /// </summary>
            public static string DeCard_QS_T10_SFZ_xPath_CardNo
            {
                get { return string.IsNullOrWhiteSpace(_DeCard_QS_T10_SFZ_xPath_CardNo) ? (_DeCard_QS_T10_SFZ_xPath_CardNo = Config.GetValue("DeCard_QS_T10_SFZ_xPath_CardNo")) : _DeCard_QS_T10_SFZ_xPath_CardNo; }
                set { _DeCard_QS_T10_SFZ_xPath_CardNo = value; }
            }

            private static string _DeCard_QS_T10_SFZ_xPath_Name;

            /// <summary>
            /// 白卡T10卡市保卡清算中心姓名  格式：   /BICC_DATA_FIELD[@key='ISSUE_NAME']/@value  或者N,3,1；3表示节点的索引，   1表示节点的值（市保卡数据解密）
            /// </summary>
            public static string DeCard_QS_T10_SFZ_xPath_Name
            {
                // Follows the same direct, uncached AppSettings read as
                // DeCard_QS_T6_SBK_xPath_Name.
                get { return string.IsNullOrWhiteSpace(_DeCard_QS_T10_SFZ_xPath_Name) ? (ConfigurationManager.AppSettings["DeCard_QS_T10_SFZ_xPath_Name"] == null ? "" : ConfigurationManager.AppSettings["DeCard_QS_T10_SFZ_xPath_Name"]) : _DeCard_QS_T10_SFZ_xPath_Name; }
                set { _DeCard_QS_T10_SFZ_xPath_Name = value; }
            }

            private static int? _isMenZhenUser;
            /// <summary>
            /// 是否是门诊系统的客户 
            /// </summary>
            public static int? IsMenZhenUser
            {
                // Any integer the conversion yields is accepted; nothing here limits the range.
                get { return _isMenZhenUser ?? (_isMenZhenUser = Config.GetValue("IsMenZhenUser").ToInt()); }
                set { _isMenZhenUser = value; }
            }

            private static int? _isYiJiUser;//是否是一级系统的客户   1.一级、基层   2.栗子  3.其他系统
            /// <summary>
            /// 是否是一级系统的客户   1.一级、基层   2.栗子  3.其他系统
            /// </summary>
            public static int? IsYiJiUser
            {
                // The code values are not validated, so a number outside the listed ones is
                // returned unchanged.
                get { return _isYiJiUser ?? (_isYiJiUser = Config.GetValue("IsYiJiUser").ToInt()); }
                set { _isYiJiUser = value; }
            }

            private static int? _isYaoFangUser;
            public static int? IsYaoFangUser
            {
                // Uses the same nullable int caching as IsMenZhenUser.
                get { return _isYaoFangUser ?? (_isYaoFangUser = Config.GetValue("IsYaoFangUser").ToInt()); }
                set { _isYaoFangUser = value; }
            }

            private static int? _IsSelectBusinessCheckin;



            #region 易保签名

            private static string _signIn;

            public static string SignIn
            {
                // Each setting in this region is a string cached after its first non-blank read.
                get { return string.IsNullOrWhiteSpace(_signIn) ? (_signIn = Config.GetValue("SignIn")) : _signIn; }
                set { _signIn = value; }
            }

            private static string _yiBaoUrl;

            public static string YiBaoUrl
            {
                get { return string.IsNullOrWhiteSpace(_yiBaoUrl) ? (_yiBaoUrl = Config.GetValue("YiBaoUrl")) : _yiBaoUrl; }
                set { _yiBaoUrl = value; }
            }

            private static string _timestamp;

            public static string Timestamp
            {
                // Read from configuration and then cached, so Timestamp keeps the same value for
                // the whole process unless it is assigned.
                get { return string.IsNullOrWhiteSpace(_timestamp) ? (_timestamp = Config.GetValue("Timestamp")) : _timestamp; }
                set { _timestamp = value; }
            }

            private static string _nonce;

            public static string Nonce
            {
                // Like Timestamp, the cached Nonce stays the same across calls until it is
                // reassigned.
                get { return string.IsNullOrWhiteSpace(_nonce) ? (_nonce = Config.GetValue("Nonce")) : _nonce; }
                set { _nonce = value; }
            }

            private static string _signatureHost;

            public static string SignatureHost
            {
                // Configuration changes after the first non-blank read are not seen, because the
                // cached value is returned from then on.
                get { return string.IsNullOrWhiteSpace(_signatureHost) ? (_signatureHost = Config.GetValue("SignatureHost")) : _signatureHost; }
                set { _signatureHost = value; }
            }
            #endregion            

        }
        #endregion
    }
}
