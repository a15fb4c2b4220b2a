/*
 * Static extension helpers for a WinForms program. They cover embedding a form in a control,
 * writing error entries to the Windows event log, reading files into byte arrays, checking values
 * by parsing their string form, escaping quotes for SQL text, editing XML held in strings, Base64
 * conversion and XmlSerializer round trips. The XML editors share one path: IsValidXml checks the
 * string, XmlDocument loads it with no resolver, nodes are changed, the document is saved to a
 * MemoryStream, and StreamToString reads the text back. On invalid input or any exception, the
 * editors return the input unchanged. The serialize methods produce UTF-8 text that the matching
 * DeSerialize methods read back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace drameVan
{
    public static class MyExtensions
    {
        /// <summary>
        /// TopLevel has to be false before the form is added to ctl.Controls, because WinForms
        /// rejects a top-level form as a child control. With Dock set to Fill and the border
        /// removed, the form fills ctl and looks like part of it.
        /// </summary>
        public static void ShowFormInControl(this Control ctl, Form frm)
        {
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            frm.Visible = true;
            ctl.Controls.Add(frm);
        }

        /// <summary>
        /// Writes sEvent as an Error entry with event ID 17864 under sSource, and creates the
        /// source in sLog first if it does not exist. The beep plays before any logging, so it
        /// sounds even when logging fails. Any exception from the event log calls is swallowed, and
        /// it is only passed to the debugger output when a debugger is attached.
        /// </summary>
        public static void WriteEventLog(string sEvent, string sSource, bool playsound, string sLog = "Application")
        {
            try
            {
                if(playsound){ SystemSounds.Beep.Play();}
                if (!EventLog.SourceExists(sSource))
                    EventLog.CreateEventSource(sSource, sLog);
                EventLog.WriteEntry(sSource, sEvent, EventLogEntryType.Error, 17864);
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached)
                    Debugger.Log(1, "Error", GetErrorMessage(ex));
            }
        }

        /// <summary>
        /// Reports the message and at most one level of InnerException, for example "Error: X" then
        /// a new line and "InnerException: Y". Because this is an extension method, ex can be null;
        /// reading Message then throws, and the catch returns "Error Unknown".
        /// </summary>
        public static string GetErrorMessage(this Exception ex)
        {
            try
            {
                string sError = string.Format("Error: {0}", ex.Message);
                if (ex.InnerException != null) sError += string.Format("{0}InnerException: {1}", Environment.NewLine, ex.InnerException.Message);
                return sError;
            }
            catch
            {
                return "Error Unknown";
            }
        }

        /// <summary>
        /// Same null handling as GetErrorMessage, but returns only the outer message, with no
        /// prefix and no inner exception.
        /// </summary>
        public static string GetErrorMessage2(this Exception ex)
        {
            try
            {
                return ex.Message;
            }
            catch
            {
                return "Error Unknown";
            }
        }

        /// <summary>
        /// The length is read through a separate FileInfo and cast to int, and ReadBytes returns
        /// fewer bytes if the file ends earlier. Any failure, such as a missing file, a locked file
        /// or a bad path, makes the method return null instead of throwing.
        /// </summary>
        public static byte[] FileToByteArray(this string fileName)
        {
            try
            {
                byte[] buff;
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        long numBytes = new FileInfo(fileName).Length;
                        buff = br.ReadBytes((int) numBytes);
                        br.Close();
                    }
                    fs.Close();
                    fs.Dispose();
                }
                return buff;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// When the path exists, a counter is appended straight to the base name with no separator,
        /// and counting goes up until the name is free. Example: if C:\d\a.txt and C:\d\a1.txt
        /// exist, the method returns C:\d\a2.txt. The result is joined with a backslash. A path
        /// that does not exist is returned as is.
        /// </summary>
        public static string MakeFilePathUnique(this String filepath)
        {
            if (File.Exists(filepath))
            {
                FileInfo finfo = new FileInfo(filepath);
                int nth = 1;
                var sfilename = string.Format("{0}{1}", Path.GetFileNameWithoutExtension(finfo.Name), nth);
                while (File.Exists(string.Format("{0}\\{1}{2}", finfo.Directory, sfilename, finfo.Extension)))
                {
                    nth++;
                    sfilename = string.Format("{0}{1}", Path.GetFileNameWithoutExtension(finfo.Name), nth);
                }
                return string.Format("{0}\\{1}{2}", finfo.Directory, sfilename, finfo.Extension);
            }
            return filepath;
        }

        /// <summary>
        /// Replaces each character that Path.GetInvalidFileNameChars lists with '-'. Path
        /// separators are in that list, so "a/b:c" becomes "a-b-c" on Windows, and a full path is
        /// flattened into a single name.
        /// </summary>
        public static string MakefileNameSafe(this string fileName)
        {
            return Path.GetInvalidFileNameChars().Aggregate(fileName, (current, c) => current.Replace(c, '-'));
        }

        /// <summary>
        /// Unlike FileToByteArray, this method throws. The file is opened before the try, so open
        /// errors propagate, and Convert.ToInt32 throws for files longer than Int32.MaxValue. The
        /// finally block closes the stream on every path.
        /// </summary>
        public static byte[] GetBytesFromFile(this string fullFilePath)
        {
            FileStream fs = File.OpenRead(fullFilePath);
            try
            {
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, Convert.ToInt32(fs.Length));
                fs.Close();
                return bytes;
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// The pattern accepts a local part that is either quoted or made of allowed symbols with
        /// no two dots in a row and ending in a letter or digit before the @. The domain must be
        /// either a bracketed dotted four-number literal or labels ending in a 2 to 6 letter
        /// suffix. The Regex is built again on each call.
        /// </summary>
        public static bool IsValidEmail(this string emailStr)
        {
            const string emailregex = @"^(?(" + "\")(" + "\".+?" + "\"@)|(([0-9a-zA-Z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-zA-Z])@))(?(" + @"\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*\.)+[a-zA-Z]{2,6}))$";
            if (emailStr == null) return false;
            var rEMail = new Regex(emailregex);
            return (rEMail.IsMatch(emailStr));
        }

        /// <summary>
        /// Validity here is whatever the MailAddress constructor accepts, with name as the display
        /// name. Any exception, including one for a null or empty email, gives false, so the two
        /// overloads can disagree on the same address.
        /// </summary>
        public static bool IsValidEmail(this string email, string name)
        {
            try
            {
                MailAddress mailAddress = new MailAddress(email, name);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string for null and also when the value's own ToString throws.
        /// </summary>
        public static string ToStringSafe(this object value)
        {
            try
            {
                if (value == null) return string.Empty;
                return value.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Doubles each single quote and trims the result, so " O'Brien " becomes "O''Brien" and
        /// null becomes "". The caller still has to put the surrounding quotes in the SQL text.
        /// </summary>
        public static string GetValueForSql(this object value)
        {
            return ToStringSafe(value).Replace("'", "''").Trim();
        }

        /// <summary>
        /// Parsing goes through ToString, so the int 5 and the string "5" both give true. Text
        /// outside the Int32 range gives false.
        /// </summary>
        public static bool IsInt(this object value)
        {
            try
            {
                if (value == null) return false;
                int x;
                return (int.TryParse(value.ToString(), out x));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses int.TryParse exactly as IsInt does, so "3.5" and values beyond the Int32 range give
        /// false.
        /// </summary>
        public static bool IsNumber(this object value)
        {
            try
            {
                if (value == null) return false;
                int x;
                return (int.TryParse(value.ToString(), out x));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// double.TryParse uses the current culture, so whether "1,5" is accepted depends on the
        /// machine's decimal separator.
        /// </summary>
        public static bool IsDouble(this object value)
        {
            try
            {
                if (value == null) return false;
                double x;
                return (double.TryParse(value.ToString(), out x));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Like IsDouble, the result depends on the current culture's number format.
        /// </summary>
        public static bool IsDecimal(this object value)
        {
            try
            {
                if (value == null) {return false;}
                decimal x;
                return (decimal.TryParse(value.ToString(), out x));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Position is reset to 0, so a stream that was just written, as XmlDocument.Save leaves
        /// it, is read from its start. A stream that cannot seek throws here and gives an empty
        /// string. The reader is not disposed, so this method does not close value.
        /// </summary>
        public static string StreamToString(this Stream value)
        {
            try
            {
                if (value == null) return string.Empty;
                value.Position = 0;
                var reader = new StreamReader(value);
                return reader.ReadToEnd();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Removes every element named removeNode, together with its content. GetElementsByTagName
        /// returns a live list that shrinks as nodes are removed, so the loop runs from the end to
        /// keep the indexes valid. The output is the saved document, not the original text.
        /// </summary>
        public static string RemoveXmlTagAndValues(this string xmlvalue, string removeNode)
        {
            try
            {
                if (xmlvalue.IsValidXml())
                {
                    var xmlDocument = new XmlDocument { XmlResolver = null };
                    xmlDocument.LoadXml(xmlvalue);
                    XmlNodeList nodeList = xmlDocument.GetElementsByTagName(removeNode);
                    for (int i = nodeList.Count - 1; i >= 0; i--)
                    {
                        XmlNode pnode = nodeList[i].ParentNode;
                        if (pnode != null) pnode.RemoveChild(nodeList[i]);
                    }
                    using (var mstream = new MemoryStream())
                    {
                        xmlDocument.Save(mstream);
                        return mstream.StreamToString();
                    }
                }
                return xmlvalue;
            }
            catch
            {
                return xmlvalue;
            }
        }

        /// <summary>
        /// Appends an element holding elementvalue as the last child of the root. Example:
        /// "&lt;r&gt;&lt;a/&gt;&lt;/r&gt;" with "b" and "1" gives a root whose children are
        /// &lt;a/&gt; and then &lt;b&gt;1&lt;/b&gt;. LastChild is the element just appended. An
        /// invalid element name throws, and the input comes back unchanged.
        /// </summary>
        public static string AddXmlElementWithValue(this string xmlvalue, string addElement, string elementvalue)
        {
            try
            {
                if (xmlvalue.IsValidXml())
                {
                    var xmlDocument = new XmlDocument { XmlResolver = null };
                    xmlDocument.LoadXml(xmlvalue);
                    var writeElement = xmlDocument.DocumentElement;
                    XmlElement cemvp = xmlDocument.CreateElement(addElement);
                    XmlText cemvpText = xmlDocument.CreateTextNode(elementvalue);
                    if (writeElement != null)
                    {
                        writeElement.AppendChild(cemvp);
                        writeElement.LastChild.AppendChild(cemvpText);
                    }
                    using (var mstream = new MemoryStream())
                    {
                        xmlDocument.Save(mstream);
                        return mstream.StreamToString();
                    }
                }
                return xmlvalue;
            }
            catch
            {
                return xmlvalue;
            }
        }

        /// <summary>
        /// For each element named parentNode, removes only the first direct child whose InnerText
        /// equals removeValue exactly. Example:
        /// &lt;l&gt;&lt;i&gt;a&lt;/i&gt;&lt;i&gt;b&lt;/i&gt;&lt;i&gt;a&lt;/i&gt;&lt;/l&gt; with "l"
        /// and "a" keeps &lt;i&gt;b&lt;/i&gt; and the second &lt;i&gt;a&lt;/i&gt;. The node is
        /// removed after the foreach ends, because changing ChildNodes while enumerating it would
        /// break the enumeration.
        /// </summary>
        public static string FindXmlTagAndRemoveValue(this string xmlvalue, string parentNode, string removeValue)
        {
            try
            {
                if (xmlvalue.IsValidXml())
                {
                    var xmlDocument = new XmlDocument { XmlResolver = null };
                    xmlDocument.LoadXml(xmlvalue);
                    var nodeList = xmlDocument.GetElementsByTagName(parentNode);
                    for (int i = nodeList.Count - 1; i >= 0; i--)
                    {
                        XmlNode pnode = null;
                        XmlNode dnode = null;
                        foreach (XmlNode node in nodeList[i].ChildNodes.Cast<object>().Select(childNode => childNode as XmlNode).Where(c => c != null && c.InnerText == removeValue))
                        {
                            pnode = node.ParentNode;
                            dnode = node;
                            break;
                        }
                        if (pnode != null && dnode != null) pnode.RemoveChild(dnode);
                    }

                    using (var mstream = new MemoryStream())
                    {
                        xmlDocument.Save(mstream);
                        return mstream.StreamToString();
                    }
                }
                return xmlvalue;
            }
            catch
            {
                return xmlvalue;
            }
        }

        /// <summary>
        /// Scans the parentNode elements from the last to the first. p ends up as the element
        /// itself, but only if it has at least one child node, so empty elements are skipped. The
        /// new element is added to the first one found in that order, then the outer break stops
        /// the loop, so at most one element is changed.
        /// </summary>
        public static string FindXmlTagAndAddValue(this string xmlvalue, string parentNode, string addElement, string elementvalue)
        {
            try
            {
                if (xmlvalue.IsValidXml())
                {
                    var xmlDocument = new XmlDocument { XmlResolver = null };
                    xmlDocument.LoadXml(xmlvalue);
                    var nodeList = xmlDocument.GetElementsByTagName(parentNode);
                    for (int i = nodeList.Count - 1; i >= 0; i--)
                    {
                        XmlNode p = null;
                        foreach (var node in nodeList[i].ChildNodes.Cast<object>().Select(childNode => childNode as XmlNode).Select(c => c))
                        {
                            if (node != null) p = node.ParentNode;
                            break;
                        }
                        if (p != null)
                        {
                            XmlElement cemvp = xmlDocument.CreateElement(addElement);
                            XmlText cemvpText = xmlDocument.CreateTextNode(elementvalue);
                            p.AppendChild(cemvp);
                            p.LastChild.AppendChild(cemvpText);
                            break;
                        }
                    }

                    using (var mstream = new MemoryStream())
                    {
                        xmlDocument.Save(mstream);
                        return mstream.StreamToString();
                    }
                }
                return xmlvalue;
            }
            catch
            {
                return xmlvalue;
            }
        }

        /// <summary>
        /// Sets the attribute on every matching element that already has it. Elements without the
        /// attribute are left as they are, and no attribute is created.
        /// </summary>
        public static string UpdateXmlTagPropertyValue(this string xmlvalue, string node, string property, string value)
        {
            try
            {
                if (xmlvalue.IsValidXml())
                {
                    var xmlDocument = new XmlDocument { XmlResolver = null };
                    xmlDocument.LoadXml(xmlvalue);
                    var nodeList = xmlDocument.GetElementsByTagName(node);
                    for (int i = nodeList.Count - 1; i >= 0; i--)
                    {
                        var xmlnode = nodeList[i];
                        if (xmlnode.Attributes != null)
                        {
                            var xmlAttribute = xmlnode.Attributes[property];
                            if (xmlAttribute != null)
                                xmlAttribute.Value = value;
                        }
                    }
                    using (var mstream = new MemoryStream())
                    {
                        xmlDocument.Save(mstream);
                        return mstream.StreamToString();
                    }
                }
                return xmlvalue;
            }
            catch
            {
                return xmlvalue;
            }
        }

        /// <summary>
        /// Because the loop runs backwards, the value comes from the last matching element in
        /// document order that has the attribute. An empty property returns the InnerText of the
        /// last matching element.
        /// </summary>
        public static string GetXmlTagPropertyValue(this string xmlvalue, string node, string property)
        {
            try
            {
                if (xmlvalue.IsValidXml())
                {
                    var xmlDocument = new XmlDocument { XmlResolver = null };
                    xmlDocument.LoadXml(xmlvalue);
                    var nodeList = xmlDocument.GetElementsByTagName(node);
                    for (int i = nodeList.Count - 1; i >= 0; i--)
                    {
                        var xmlnode = nodeList[i];
                        if (string.IsNullOrEmpty(property))
                        {
                            return xmlnode.InnerText;
                        }
                        if (xmlnode.Attributes != null)
                        {
                            var xmlAttribute = xmlnode.Attributes[property];
                            if (xmlAttribute != null)
                            {
                                return xmlAttribute.Value;
                            }
                        }
                    }
                }
                // Also reached when no element or attribute matches, and when the input is null,
                // empty or not well-formed XML.
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// A null value makes GetBytes throw, and the catch returns null instead of a stream.
        /// </summary>
        public static Stream StringToStream(this string value)
        {
            try
            {
                // UTF-8 encoding, as StreamToString reads it. The stream starts at position 0.
                var bytes = Encoding.UTF8.GetBytes(value);
                return new MemoryStream(bytes) { Position = 0 };
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Example: "abc" gives "YWJj". A null input throws, because there is no catch.
        /// </summary>
        public static string EncodeTo64(this string toEncode)
        {
            // Bytes are produced with UTF-8. DecodeFrom64 uses UTF-8 too, so the pair round-trips.
            byte[] toEncodeAsBytes = Encoding.UTF8.GetBytes(toEncode);
            return Convert.ToBase64String(toEncodeAsBytes);
        }

        /// <summary>
        /// Input that is not valid Base64 throws FormatException, because there is no catch.
        /// </summary>
        public static string DecodeFrom64(this string encodedData)
        {
            byte[] encodedDataAsBytes = Convert.FromBase64String(encodedData);
            return Encoding.UTF8.GetString(encodedDataAsBytes);
        }

        /// <summary>
        /// Checks well-formedness only, with no schema. Other exception types still propagate. The
        /// XML editors call this and then parse the same text again.
        /// </summary>
        public static bool IsValidXml(this string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    var xmlDocument = new XmlDocument { XmlResolver = null };
                    xmlDocument.LoadXml(value);
                    return true;
                }
                return false;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        public static bool IsGuid(this object value)
        {
            try
            {
                if (value == null) return false;
                Guid x;
                return (Guid.TryParse(value.ToString(), out x));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// DateTime.TryParse uses the current culture, so "03/04/2020" is accepted on most cultures
        /// but read as a different date depending on the machine.
        /// </summary>
        public static bool IsDate(this object value)
        {
            try
            {
                if (value == null) return false;
                DateTime x;
                return (DateTime.TryParse(value.ToString(), out x));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Only "true" or "false" in any letter case, with surrounding white space, give true here.
        /// "1" and "yes" give false, unlike ToBool.
        /// </summary>
        public static bool IsBool(this object value)
        {
            try
            {
                if (value == null) return false;
                bool x;
                return (bool.TryParse(value.ToString(), out x));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The serializer is built from the runtime type, so a derived object serializes as itself.
        /// A null object throws at GetType.
        /// </summary>
        public static byte[] SerializeToByteArray(this Object object2Serialize)
        {
            using (var stream = new MemoryStream())
            {
                var xmlSerializer = new XmlSerializer(object2Serialize.GetType());
                xmlSerializer.Serialize(stream, object2Serialize);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Gives the same text as SerializeToXMLString, and DeSerializeStringToObject can read it
        /// back when it is given the same type.
        /// </summary>
        public static string SerializeToString(this Object object2Serialize)
        {
            var serialized = object2Serialize.SerializeToByteArray();
            return Encoding.UTF8.GetString(serialized);
        }

        /// <summary>
        /// Base64 of the XML text. DeSerializeBase64StringToObject undoes it by decoding the Base64
        /// and then deserializing.
        /// </summary>
        public static string SerializeToBase64String(this Object object2Serialize)
        {
            var serialized = object2Serialize.SerializeToByteArray();
            return Encoding.UTF8.GetString(serialized).EncodeTo64();
        }

        /// <summary>
        /// T has to match the root that was serialized; otherwise XmlSerializer throws when it
        /// reads the stream.
        /// </summary>
        public static Object DeSerializeStringToObject(this string value, Type T)
        {
            var ser = new XmlSerializer(T);
            // The string goes through StringToStream, so the serializer reads UTF-8 bytes.
            return ser.Deserialize(StringToStream(value));
        }

        public static Object DeSerializeBase64StringToObject(this string value, Type T)
        {
            var ser = new XmlSerializer(T);
            return ser.Deserialize(StringToStream(value.DecodeFrom64()));
        }

        /// <summary>
        /// Unlike SerializeToByteArray, the MemoryStream is not put in a using block.
        /// </summary>
        public static string SerializeToXMLString(this Object objectToSerialize)
        {
            var memoryStream = new MemoryStream();
            var xs = new XmlSerializer(objectToSerialize.GetType());
            xs.Serialize(memoryStream, objectToSerialize);
            var utf = new UTF8Encoding();
            return utf.GetString(memoryStream.ToArray());
        }

        /// <summary>
        /// Called on the type, for example typeof(Foo).DeSerializeFromXMLString(xml); the caller
        /// casts the returned object.
        /// </summary>
        public static Object DeSerializeFromXMLString(this Type typeToDeserialize, string xmlString)
        {
            var encoding = Encoding.UTF8;
            // Bytes are UTF-8 here, as SerializeToXMLString decodes them.
            var bytes = encoding.GetBytes(xmlString);
            var memoryStream = new MemoryStream(bytes);
            var xs = new XmlSerializer(typeToDeserialize);
            return xs.Deserialize(memoryStream);
        }

        /// <summary>
        /// Same pattern as IsDouble, with float.TryParse, so the result also depends on the current
        /// culture.
        /// </summary>
        public static bool IsFloat(this object value)
        {
            try
            {
                if (value == null) return false;
                float x;
                return (float.TryParse(value.ToString(), out x));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Leading '-' characters are stripped first, so "-1" becomes "1" and gives true. " YES "
        /// gives true and "0" gives false. Other text goes to Convert.ToBoolean, so "True" gives
        /// true. Text it cannot parse, such as "2", throws FormatException, and the catch returns
        /// false.
        /// </summary>
        public static bool ToBool(this object value)
        {
            try
            {
                if (value == null) return false;
                value = value.ToString().TrimStart(@"-".ToCharArray()).Trim();
                if (value.ToString().ToLower().Trim() == "yes") {return true;}
                if (value.ToString().ToLower().Trim() == "no") {return false;}
                if (value.ToString().ToLower().Trim() == "1") {return true;}
                if (value.ToString().ToLower().Trim() == "0") {return false;}
                return Convert.ToBoolean(value.ToString());
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads 32 KB chunks from the current position until Read returns 0, so unlike
        /// StreamToString it does not rewind. The source stream is not closed.
        /// </summary>
        public static byte[] ReadFully(this Stream stream)
        {
            var buffer = new byte[32768];
            using (var ms = new MemoryStream())
            {
                while (true)
                {
                    int read = stream.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        return ms.ToArray();
                    ms.Write(buffer, 0, read);
                }
            }
        }

        /// <summary>
        /// A null element gives an empty string. Otherwise Value joins the text of all descendants.
        /// </summary>
        public static String XmlSafeValue(this XElement item)
        {
            try
            {
                return item == null ? string.Empty : item.Value;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
