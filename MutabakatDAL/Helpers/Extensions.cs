/*
 * Static extension and helper methods for the data layer. They cover lenient conversion of strings
 * and objects to numbers, booleans, enums and dates; many of these catch errors and fall back to
 * 0, false, null, default or DateTime.MinValue. Other groups handle string cleanup and size or
 * date formatting, exception-to-text formatting, stepping an alphanumeric code to its successor,
 * reflection-based mapping of DataTable rows onto objects, SQL Server connection strings, and
 * symmetric string encryption. The methods share no mutable state. Their one shared value is
 * SifrelemeKey, which Sifrele and SifreCoz both hash into the same cipher key, so each reverses
 * the other. Parsing and formatting here generally follow the current thread culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace MutabakatDAL.Helpers
{
    public static class Extensions
    {
        /// <summary>
        /// Plain text that Sifrele and SifreCoz hash with MD5 to get the TripleDES key. Changing it
        /// makes every value encrypted earlier impossible to decrypt.
        /// </summary>
        public const string SifrelemeKey = "Mutabakat";

        /// <summary>
        /// Truncates toward zero only for positive values, and only when the current culture writes
        /// a comma as the decimal separator. For example, 12,75 becomes the string "12", which
        /// parses back to 12. Under a dot-separator culture no comma is found, so the value comes
        /// back unchanged, and any conversion error is swallowed.
        /// </summary>
        public static double VirguldenSonrasiniSifirla(this Double val)
        {
            try
            {
                if (val > 0)
                {
                    var str = val.ToString();
                    int pos = str.IndexOf(",");
                    if (pos > -1)
                    {
                        str = str.Substring(0, pos);
                        val = Convert.ToDouble(str);
                    }
                }
            }
            catch (Exception)
            {
            }
            return val;
        }

        #region ToInt32
        /// <summary>
        /// Convert.ToInt32 returns 0 for a null string; text that is not a whole number, or that
        /// overflows Int32, is caught and also gives 0.
        /// </summary>
        public static Int32 ToInt32(this string value)
    {
        try
        {
            return Convert.ToInt32(value);
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Accepts only "True" or "False" in any case, with surrounding whitespace; null gives false
    /// through Convert, and any other text is caught and gives false.
    /// </summary>
    public static bool ToBool(this string value)
    {
        try
        {
            return Convert.ToBoolean(value);
        }
        catch
        {
            return false;
        }
    }

    public static bool ToBool(this object value)
    {
        try
        {
            return Convert.ToBoolean(value);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Unlike the string overload this one does not catch: Convert rounds half to even, so 2.5m
    /// gives 2 and 3.5m gives 4, and values outside Int32 throw OverflowException.
    /// </summary>
    public static Int32 ToInt32(this decimal value)
    {
        return Convert.ToInt32(value);
    }

    /// <summary>
    /// The nullable is boxed into the object overload of Convert, so null gives 0 while a
    /// fractional value is rounded half to even.
    /// </summary>
    public static Int32 ToInt32(this double? value)
    {
        return Convert.ToInt32(value);
    }

    public static Int32 ToInt32(this object value)
    {
        return Convert.ToInt32(value);
    }
        #endregion

        #region DoubleConvers
        /// <summary>
        /// TryParse uses the current culture, so "1,5" and "1.5" can parse differently depending on
        /// the machine; any failure gives 0.0.
        /// </summary>
        public static double ToDouble(this string value)
        {
            double x;
            if (!Double.TryParse(value, out x))
            {
                x = 0.0;
            }
            return x;
        }

        public static double ToDouble(this int value)
        {
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// TryParse does not throw and already sets the result to 0 on failure, so unparsable or
        /// null input comes back as 0.
        /// </summary>
        public static decimal ToDecimal(this string value)
        {
            decimal decimalVal = 0;
            try
            {
                decimal.TryParse(value, out decimalVal);
                return decimalVal;
            }
            catch (Exception)
            {
                return decimalVal;
            }
        }

        /// <summary>
        /// Null is passed to TryParse as a null string, which fails and gives 0; other objects are
        /// parsed from their ToString text.
        /// </summary>
        public static decimal ToDecimal(this object value)
        {
            decimal decimalVal = 0;
            try
            {
                decimal.TryParse(value?.ToString(), out decimalVal);
                return decimalVal;
            }
            catch (Exception)
            {
                return decimalVal;
            }
        }

        #endregion

        /// <summary>
        /// Reads the entire file into memory; a missing path throws from File.ReadAllBytes because
        /// nothing here catches it.
        /// </summary>
        public static string PathImageToBase64(this string path)
        {
            byte[] imageBytes = File.ReadAllBytes(path);
            return Convert.ToBase64String(imageBytes);
        }

        public static bool IsMail(this string value, char prefix = ',')
        {
            try
            {
                bool isValid = true;
                string[] mails = value.Split(prefix);
                foreach (string mail in mails)
                {
                    if (!Regex.IsMatch(mail.Trim(), Methods.mailRegex))
                    {
                        isValid = false;
                        break;
                    }
                }
                return isValid;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Always labels the data URI as PNG, whatever format the file actually has.
        /// </summary>
        public static string PathImageToBase64Html(this string path)
        {
            byte[] imageBytes = File.ReadAllBytes(path);
            string base64String = Convert.ToBase64String(imageBytes);
            return "data:image/png;base64," + base64String;
        }

        #region EnumConvers
        /// <summary>
        /// Enum.Parse is case-sensitive and also accepts numeric text, so "5" returns a value even
        /// if no member has it; unknown names, null and empty strings give null.
        /// </summary>
        public static T? ToEnum<T>(this string value) where T : struct
        {
            try
            {
                return (T)Enum.Parse(typeof(T), value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Without a struct constraint, T can be any type: a non-enum T makes Enum.Parse throw,
        /// which is caught and returns default(T).
        /// </summary>
        public static T ToEnumDefault<T>(this string value)
        {
            try
            {
                return (T)Enum.Parse(typeof(T), value);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        /// <summary>
        /// A null value throws on ToString, which is caught, so null input returns default(T) just
        /// like unparsable text.
        /// </summary>
        public static T ToEnumDefault<T>(this object value)
        {
            try
            {
                return (T)Enum.Parse(typeof(T), value.ToString());
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        public static T? ToEnum<T>(this object value) where T : struct
        {
            try
            {
                return (T)Enum.Parse(typeof(T), value?.ToString());
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// The month abbreviation comes from the current culture, so the same date prints
        /// differently under Turkish and English settings.
        /// </summary>
        public static string ToStringDate(this DateTime value)
        {
            return value.ToString("dd MMM yyyy");
        }

        public static int IsNullReturnZero(this int? value)
        {
            if (!value.HasValue)
            {
                return 0;
            }
            return value.Value;
        }

        public static byte ToByte(this string value)
        {
            return Convert.ToByte(value);
        }

        #region StringControls
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNotNullOrWhiteSpace(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Returns the text untouched, spaces included; only null is replaced by an empty string.
        /// </summary>
        public static string GetValue(this string value)
        {
            return !IsNullOrEmpty(value) ? value : string.Empty;
        }

        /// <summary>
        /// Unlike GetValue, non-empty text is also trimmed.
        /// </summary>
        public static string SetValue(this string value)
        {
            return !string.IsNullOrEmpty(value) ? value.Trim() : string.Empty;
        }

        public static string SetValue(this object value)
        {
            return value != null ? value.ToString() : string.Empty;
        }

        /// <summary>
        /// Null or empty input is returned as is, so null stays null. ToUpper uses the current
        /// culture, so under Turkish settings "i" becomes "İ".
        /// </summary>
        public static string ToUpperCase(this string value)
        {
            return string.IsNullOrEmpty(value) ? value : value.Trim().ToUpper();
        }

        /// <summary>
        /// Splits on single spaces, so consecutive spaces give empty words that are kept as extra
        /// spaces. For example, "aLİ veli" becomes "Ali Veli". One-letter words are fully
        /// upper-cased and the rest are lower-cased after the first letter.
        /// </summary>
        public static string ToFirstCharacterUpper(this string value)
        {
            value = value?.Trim();
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            string result = "";
            foreach (string word in value.Split(' '))
            {
                result += word.Length > 1
                    ? word.First().ToString().ToUpper() + word.Substring(1).ToLower() + " "
                    : word.ToUpper() + " ";
            }
            return result.Trim();
        }
        #endregion

        #region DateConvers
        /// <summary>
        /// Counts back 0 to 6 days to the given start day. For example, a Sunday (0) with Monday
        /// (1) as start gives diff -1, wrapped to 6, so the result is the previous Monday. The time
        /// of day is dropped.
        /// </summary>
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            int diff = (int)dt.DayOfWeek - (int)startOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }
            return dt.AddDays(-1 * diff).Date;
        }

        /// <summary>
        /// Builds a new date from year and month only, so the time of day is discarded.
        /// </summary>
        public static DateTime AyinIlkGunu(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// Goes to the first of the next month and steps back one day. In a leap-year February this
        /// gives the 29th, and the result is at midnight.
        /// </summary>
        public static DateTime AyinSonGunu(this DateTime date)
        {
            DateTime lastDay = AyinIlkGunu(date);
            lastDay = lastDay.AddMonths(1);
            return lastDay.AddDays(-1);
        }
        #endregion

        /// <summary>
        /// Reversing the stack frames lists the outermost caller first and ends with the method
        /// that threw. Frames whose method has no declaring type are skipped.
        /// </summary>
        public static string MetodAdi(this Exception exception)
        {
            StackTrace stackTrace = new StackTrace(exception);
            IEnumerable<StackFrame> frames = stackTrace.GetFrames().Reverse();
            string result = "\nHatanın oluştuğu yer :\n";
            foreach (StackFrame frame in frames)
            {
                MethodBase method = frame.GetMethod();
                if (method.DeclaringType != null)
                {
                    result = string.Concat(result, method.DeclaringType.FullName, " -> ", method.Name + "\n");
                }
            }
            result += "----------------------";
            return result;
        }

        /// <summary>
        /// Returns the successor of an upper-cased code, counting like an odometer: digits roll 9
        /// to 0 and letters roll Z to A, each carrying into the character on the left. For example,
        /// "A9" becomes "B0" and "AZ" becomes "BA". The code must be non-empty, because
        /// bytes[length - 1] is read before any length check.
        /// </summary>
        public static string NextCode(this string Code)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(Code.ToUpper());
            int length = bytes.Length;
            bool allZ = true;
            bool allNine = true;

            for (int i = 0; i < length - 1; i++)
            {
                if (bytes[i] != 90) // 'Z'
                {
                    allZ = false;
                    break;
                }
            }
            // When every character but the last is Z and the last is 9, the last is set to just
            // below A. The increment then turns it into A, so "Z9" becomes "ZA" instead of
            // carrying.
            if (allZ && bytes[length - 1] == 57) // '9'
            {
                bytes[length - 1] = 64; // '@'
            }

            for (int i = 0; i < length; i++)
            {
                if (bytes[i] != 57) // '9'
                {
                    allNine = false;
                    break;
                }
            }
            // An all-nines code becomes A followed by zeros, with the last character set just
            // below 0. The increment then brings it to 0, so "999" becomes "A00".
            if (allNine)
            {
                bytes[length - 1] = 47; // '/'
                bytes[0] = 65; // 'A'
                for (int i = 1; i < length - 1; i++)
                {
                    bytes[i] = 48; // '0'
                }
            }

            // Only the last character is incremented directly. Each later pass checks whether the
            // carry pushed the next character left past 9 or Z, and the loop stops at the first
            // character that did not overflow.
            for (int i = length; i > 0; i--)
            {
                if (i - length == 0)
                {
                    bytes[i - 1]++;
                }
                if (bytes[i - 1] == 58) // ':'
                {
                    bytes[i - 1] = 48; // '0'
                    // A carry out of the first character has nowhere to go, so the code wraps; for
                    // example, "ZZ" becomes "AA".
                    if (i - 2 == -1)
                    {
                        break;
                    }
                    bytes[i - 2] += 1;
                }
                else if (bytes[i - 1] == 91) // '['
                {
                    bytes[i - 1] = 65; // 'A'
                    if (i - 2 == -1)
                    {
                        break;
                    }
                    bytes[i - 2] += 1;
                }
                else
                {
                    break;
                }
            }

            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// The base-1024 logarithm picks the unit, and 1L &lt;&lt; (mag * 10) equals 1024 to the
        /// power mag. For example, 1536 gives mag 1 and 1.5, printed as "1.5 KB". Negative or
        /// non-numeric input gives "-".
        /// </summary>
        public static string BytesToSize(this object value)
        {
            try
            {
                long size = Convert.ToInt64(value);
                string[] suffixes = { "bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
                if (size < 0)
                {
                    return "-";
                }
                if (size == 0)
                {
                    return "0 bytes";
                }

                int mag = (int)Math.Log(size, 1024);
                decimal adjustedSize = (decimal)size / (1L << (mag * 10));
                // Moves to the next unit when rounding would show four digits. For example, 1023 ×
                // 1024 bytes gives 1023.0 KB, so it is shown as 1.0 MB instead.
                if (Math.Round(adjustedSize, 1) >= 1000)
                {
                    mag++;
                    adjustedSize /= 1024;
                }
                return string.Format("{0:n1} {1}", adjustedSize, suffixes[mag]);
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// The suffix is appended only when the text is actually cut. For example, ("Merhaba
        /// dünya", 7, "...") gives "Merhaba...". A null str throws on Length.
        /// </summary>
        public static string FirstNChar(this string str, int maxLength, string lastCharacter)
        {
            if (str.Length <= maxLength)
            {
                return str;
            }
            if (lastCharacter == "")
            {
                return str.Substring(0, Math.Min(str.Length, maxLength));
            }
            return str.Substring(0, Math.Min(str.Length, maxLength)) + lastCharacter;
        }

        /// <summary>
        /// Parses with the current culture; failure or null input gives DateTime.MinValue, which
        /// callers can test for.
        /// </summary>
        public static DateTime ToDateTime(this string value)
        {
            DateTime date;
            if (!DateTime.TryParse(value, out date))
            {
                date = DateTime.MinValue;
            }
            return date;
        }

        /// <summary>
        /// Turkish text decoded with the Western European (ISO-8859-1 / Windows-1252) code page
        /// instead of the Turkish one shows ð, ý and þ in place of ğ, ı and ş. These replacements
        /// map those six characters back.
        /// </summary>
        public static string SetTurkeyLetter(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            value = value.Replace("ð", "ğ");
            value = value.Replace("Ð", "Ğ");
            value = value.Replace("ý", "ı");
            value = value.Replace("Ý", "İ");
            value = value.Replace("þ", "ş");
            value = value.Replace("Þ", "Ş");
            return value;
        }

        #region DataTableConvers
        /// <summary>
        /// Creates one T per row through GetItem, keeping the table's row order.
        /// </summary>
        public static List<T> ToList<T>(this DataTable dt)
        {
            List<T> data = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T item = GetItem<T>(row);
                data.Add(item);
            }
            return data;
        }

        /// <summary>
        /// T needs a public parameterless constructor. A column fills a property only when their
        /// names match exactly, including case. DBNull cells are skipped, so those properties keep
        /// their initial values. Conversion failures are not caught and stop the whole mapping.
        /// </summary>
        private static T GetItem<T>(DataRow dataRow)
        {
            Type type = typeof(T);
            T obj = Activator.CreateInstance<T>();
            foreach (DataColumn column in dataRow.Table.Columns)
            {
                foreach (PropertyInfo property in type.GetProperties())
                {
                    Type propertyType = property.PropertyType;
                    if (property.Name != column.ColumnName || dataRow[column.ColumnName] == DBNull.Value)
                    {
                        continue;
                    }

                    object value = dataRow[column.ColumnName];
                    // Int64 cells whose value fits in Int32 are narrowed to Int32 before the type
                    // conversion below.
                    if (value is long uzun && uzun >= int.MinValue && uzun <= int.MaxValue)
                    {
                        value = Convert.ToInt32(value);
                    }

                    if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                    {
                        if (value == null)
                        {
                            property.SetValue(obj, null, null);
                            continue;
                        }
                        // A Nullable<X> property is converted to X, which the runtime then assigns
                        // into the nullable property.
                        propertyType = new NullableConverter(property.PropertyType).UnderlyingType;
                    }

                    if (propertyType.IsEnum)
                    {
                        // Parsing the cell's text accepts either a member name or its numeric
                        // value, so columns stored as int or as name both map.
                        object enumValue = Enum.Parse(propertyType, value.ToString());
                        property.SetValue(obj, enumValue, null);
                    }
                    else
                    {
                        // Convert.ChangeType needs the cell value to be IConvertible toward the
                        // property type; otherwise it throws InvalidCastException.
                        property.SetValue(obj, Convert.ChangeType(value, propertyType), null);
                    }
                }
            }
            return obj;
        }
        #endregion

        /// <summary>
        /// Includes at most two levels of inner exceptions. The "InnerException" headings appear
        /// even when there is no inner exception, so the layout is always the same.
        /// </summary>
        public static string GetExceptionDetailMessage(this Exception exception)
        {
            return exception.Message
                + "\nInnerException\n"
                + (exception.InnerException == null
                    ? ""
                    : exception.InnerException.Message
                      + "\nInnerException.InnerException\n"
                      + (exception.InnerException.InnerException == null ? "" : exception.InnerException.InnerException.Message))
                + "\nStackTrace:\n"
                + exception.StackTrace;
        }

        /// <summary>
        /// Builds a SQL Server login connection string, defaulting to the master database, with
        /// MultipleActiveResultSets enabled. The builder escapes the values, so special characters
        /// in the password do not break the string.
        /// </summary>
        public static string ConnectionStringOlustur(string sunucuIP, string KullaniciAdi, string KullaniciSifre, string veritabaniAdi = "master")
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = sunucuIP;
            builder.InitialCatalog = veritabaniAdi;
            builder.UserID = KullaniciAdi;
            builder.Password = KullaniciSifre;
            builder.MultipleActiveResultSets = true;
            return builder.ToString();
        }

        #region Sifreleme
        /// <summary>
        /// The MD5 hash of SifrelemeKey is 16 bytes, which TripleDES uses as a two-part key. The
        /// text is encrypted as UTF-8 in ECB mode with PKCS7 padding, and the ciphertext is
        /// returned as Base64 so it can be stored as text.
        /// </summary>
        public static string Sifrele(string toEncrypt)
        {
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            byte[] keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(SifrelemeKey));
            hashmd5.Clear();

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// Reverses Sifrele with the same key derivation. Padding is left at the provider default,
        /// which is PKCS7 and matches Sifrele. Input that is not valid Base64 throws
        /// FormatException, and ciphertext made with another key usually fails the padding check
        /// with CryptographicException.
        /// </summary>
        public static string SifreCoz(string cipherString)
        {
            byte[] toDecryptArray = Convert.FromBase64String(cipherString);
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            byte[] keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(SifrelemeKey));
            hashmd5.Clear();

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider
            {
                Key = keyArray,
                Mode = CipherMode.ECB
            };
            ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);
            tdes.Clear();
            return Encoding.UTF8.GetString(resultArray);
        }
        #endregion

        #region EnumDescriptions
        /// <summary>
        /// Throws unless T is an enum. Each pair holds the member's Description attribute text, or
        /// its name when it has none, with its value as Int32. The order is that of Enum.GetValues.
        /// </summary>
        public static List<KeyValuePair<string, int>> GetEnumValuesAndDescriptions<T>()
        {
            Type enumType = typeof(T);
            if (enumType.BaseType != typeof(Enum))
            {
                throw new ArgumentException("T is not System.Enum");
            }

            List<KeyValuePair<string, int>> enumValList = new List<KeyValuePair<string, int>>();
            foreach (object item in Enum.GetValues(typeof(T)))
            {
                FieldInfo field = item.GetType().GetField(item.ToString());
                DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                enumValList.Add(new KeyValuePair<string, int>(attributes.Length != 0 ? attributes[0].Description : item.ToString(), Convert.ToInt32(item)));
            }
            return enumValList;
        }

        /// <summary>
        /// Looks up the field named by the value's text. An undefined number such as 5, or a
        /// combined flags value such as "A, B", has no such field and gives an empty string.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null)
            {
                return string.Empty;
            }
            DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes != null && attributes.Length != 0)
            {
                return attributes[0].Description;
            }
            return value.ToString();
        }

        /// <summary>
        /// Returns the member's DefaultValue attribute value, the enum value itself when there is
        /// no attribute, or null for undefined or combined values.
        /// </summary>
        public static object GetEnumDefaultValue(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null)
            {
                return null;
            }
            DefaultValueAttribute[] attributes = (DefaultValueAttribute[])field.GetCustomAttributes(typeof(DefaultValueAttribute), false);
            if (attributes != null && attributes.Length != 0)
            {
                return attributes[0].Value;
            }
            return value;
        }

        /// <summary>
        /// Reads the DefaultValue attribute on the enum type itself, not on its members; its value
        /// must cast to TEnum, and without the attribute the result is default(TEnum).
        /// </summary>
        public static TEnum GetDefaultValue<TEnum>() where TEnum : struct
        {
            Type enumType = typeof(TEnum);
            DefaultValueAttribute[] attributes = (DefaultValueAttribute[])enumType.GetCustomAttributes(typeof(DefaultValueAttribute), false);
            if (attributes != null && attributes.Length != 0)
            {
                return (TEnum)attributes[0].Value;
            }
            return default(TEnum);
        }
        #endregion
    }
}
