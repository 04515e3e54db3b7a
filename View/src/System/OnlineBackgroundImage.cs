/*
 * Keeps a per-user background photo up to date and picks a readable text colour for a company-name
 * control drawn over it. CheckAndGetImage loads the user's settings and last stored image record,
 * and shows the saved file through OnGetImage. When no record or file exists, or the configured
 * interval has passed, it calls GetNewImage. GetNewImage may advance the subject, requests a
 * random photo for that subject's query word sized to the screen, downloads it, and chooses white
 * or black text by a grayscale histogram of the area behind the control. It then saves the record
 * and subject and raises OnGetImage. _Settings, _Screen, _CompanyName and _LastSubject are set in
 * CheckAndGetImage before the fetch methods read them.
 */
using Controller;
using jalneTix.App_Data;
using jalneTix.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace System
{
    /// <summary>
    /// زمان بندی کننده عکس پس زمینه
    /// </summary>
    public class OnlineBackgroundImage
    {
        /// <summary>
        /// Time units offered for the refresh interval; each id is the matching ImageTimeTypeEnum
        /// value.
        /// </summary>
        public static List<ImageTimeType> _TimeTypes = new List<ImageTimeType>()
        {
            new ImageTimeType((int)ImageTimeTypeEnum.Hour, "ساعت"),
            new ImageTimeType((int)ImageTimeTypeEnum.Day, "روز"),
            new ImageTimeType((int)ImageTimeTypeEnum.Week, "هفته"),
            new ImageTimeType((int)ImageTimeTypeEnum.Month, "ماه"),
            new ImageTimeType((int)ImageTimeTypeEnum.Year, "سال"),
        };

        /// <summary>
        /// GetImage looks an entry up by its BaseTypeID and sends its Description as the search
        /// query. GetNewImage cycles _LastSubject from 0 to Count - 1, so the ids here must cover
        /// exactly that range, whatever their listing order.
        /// </summary>
        public static List<ImageSubject> _ImageSubjects = new List<ImageSubject>()
        {
            new ImageSubject(0, "گل", "flower"),
            new ImageSubject(2, "گل لاله", "Tulip"),
            new ImageSubject(10, "گل ارکیده", "Orchid"),
            new ImageSubject(1, "کوه", "mountains"),
            new ImageSubject(3, "جهان گردی", "Travel"),
            new ImageSubject(4, "برج ایفل", "eiffel"),
            new ImageSubject(5, "آب و طبیعت", "water"),
           new ImageSubject(6, "طبیعت", "Nature"),
            new ImageSubject(7, "جنگل و درخت", "tree"),
            new ImageSubject(8, "ماه", "moon"),
            new ImageSubject(9, "خورشید", "sun"),
           new ImageSubject(11, "پروانه", "butterfly"),
        };

        /// <summary>
        /// Values are stored as TimeTypeID in the settings table and cast back in
        /// GetDiffFromSetting.
        /// </summary>
        public enum ImageTimeTypeEnum : int
        {
            Hour = 0,
            Day = 1,
            Week = 2,
            Month = 3,
            Year = 4,
        }

        #region Props
        public bool IsChecked
        {
            get { return _IsChecked; }
            set { _IsChecked = value; }
        }

        public GotImage GotImage
        {
            get { return _GotImage; }
            set { _GotImage = value; }
        }
        #endregion

        /// <summary>
        /// Stays -1 until loaded from the SubjectID setting; with subject changing on, -1 advances
        /// to 0.
        /// </summary>
        private int _LastSubject = -1;
        /// <summary>
        /// Current date from DateCls over the settings connection, compared with the stored
        /// LastGet.
        /// </summary>
        private DateTime _Today;
        public event ImageEventHandler OnGetImage = null;
        /// <summary>
        /// Sent as the w and h of the photo request.
        /// </summary>
        Size _Screen = Size.Empty;
        /// <summary>
        /// Its text, font, position and width decide which part of a new photo is sampled for the
        /// text colour.
        /// </summary>
        Control _CompanyName = null;
        bool _IsChecked = false;
        GotImage _GotImage = null;

        public OnlineBackgroundImage()
        {
            // SecurityProtocol is process-wide, so this also applies to every other web request
            // the program makes.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        DataTable _Settings = null;
        /// <summary>
        /// The body is passed as a callback to Utility.CreateDealyCallBack, and any exception
        /// inside it ends the pass silently. OnGetImage is invoked with no null check, so a handler
        /// must be subscribed first.
        /// </summary>
        public void CheckAndGetImage(Size Screen, Control CompanyName)
        {
            Utility.CreateDealyCallBack((o) =>
            {
                try
                {
                    _Screen = Screen;
                    _CompanyName = CompanyName;
                    // Row 0 must exist and carry IsActive, IsAlways, TimeTypeID, Every, SubjectID
                    // and IsChangeSubject.
                    _Settings = OnlineBackgroundCls.GetImageSetting(AutenticationCls.usercode);
                    //بررسی فعال بودن زمان بندی
                    if (Convert.ToBoolean(_Settings.Rows[0]["IsActive"]) == true)
                    {
                        _Today = DateCls.GetDateNow(OnlineBackgroundCls._Con);
                        DataTable dt = OnlineBackgroundCls.GetLastIMGByUserCode(AutenticationCls.usercode);
                        //بررسی موجود بودن اطلاعات
                        if (dt.Rows.Count > 0)
                        {
                            DateTime _LastGet = Convert.ToDateTime(dt.Rows[0]["LastGet"].ToString());
                            // The colour is stored as "R|G|B", for example "255|255|255" for
                            // white; fewer than three parts throws and ends the pass.
                            string[] _clr = dt.Rows[0]["CompanyNameColor"].ToString().Split('|');
                            _GotImage = new GotImage()
                            {
                                GetDate = _LastGet,
                                Local = dt.Rows[0]["Local"].ToString(),
                                URL = dt.Rows[0]["URL"].ToString(),
                                PhotoBy = dt.Rows[0]["PhotoBy"].ToString(),
                                IsNew = false,
                                CompanyNameColor =
                                Color.FromArgb(Convert.ToInt32(_clr[0]),
                                Convert.ToInt32(_clr[1]), Convert.ToInt32(_clr[2]))
                            };

                            //ارائه عکس قبلی دانلود شده
                            string _Loc = Utility.GetExecutingAssemblyPath() + dt.Rows[0]["Local"].ToString();
                            // When the saved file is missing, a new photo is fetched on this pass
                            // instead.
                            if (File.Exists(_Loc))
                            {
                                // Image.FromFile keeps the file open for as long as the returned
                                // image is alive.
                                var ret = Image.FromFile(_Loc);
                                OnGetImage(this, ret);


                                //بررسی تنظیمات برای دریافت تصویر جدید

                                //ایا در حالت همیشه عکس پس زمینه نسبت به گروه بندی عکس ست شود؟
                                if (!Convert.ToBoolean(_Settings.Rows[0]["IsAlways"]))
                                {
                                    // With IsAlways true, the saved image stays and nothing new is
                                    // fetched on this pass.
                                    bool _IsHour;
                                    int _Time = GetDiffFromSetting(out _IsHour);
                                    // The comparison is strict: with Week and Every = 2 the limit
                                    // is 14 days, so a photo 14 days old is kept and one 15 days
                                    // old is replaced.
                                    if ((_IsHour && (_Today - _LastGet).TotalHours > _Time) || (!_IsHour && (_Today - _LastGet).TotalDays > _Time))
                                    {
                                        _LastSubject = Convert.ToInt32(_Settings.Rows[0]["SubjectID"].ToString());
                                        GetNewImage();
                                    }
                                }
                            }
                            else
                            {
                                // Load the stored subject so GetNewImage advances from it rather
                                // than from -1.
                                _LastSubject = Convert.ToInt32(_Settings.Rows[0]["SubjectID"].ToString());
                                GetNewImage();
                            }
                        }
                        else //اگر قبلا تصویر دانلود نشده باشد
                        {
                            _LastSubject = Convert.ToInt32(_Settings.Rows[0]["SubjectID"].ToString());
                            GetNewImage();
                        }
                    }
                }
                catch (Exception ex)
                { }
            });
        }

        private int GetDiffFromSetting(out bool _IsHour)
        {
            // Converts the Every/TimeTypeID pair into an hour or day count; _IsHour tells the
            // caller which unit it is.
            ImageTimeTypeEnum _enum = (ImageTimeTypeEnum)Convert.ToInt32(_Settings.Rows[0]["TimeTypeID"]);
            int _Every = Convert.ToInt32(_Settings.Rows[0]["Every"]);
            _IsHour = false;
            switch (_enum)
            {
                case ImageTimeTypeEnum.Hour:
                    _IsHour = true;
                    return _Every;

                case ImageTimeTypeEnum.Day:
                    return _Every;

                case ImageTimeTypeEnum.Week:
                    return _Every * 7;

                // A month counts as 30 days and a year as 365, so Month with Every = 2 gives 60
                // days.
                case ImageTimeTypeEnum.Month:
                    return _Every * 30;

                case ImageTimeTypeEnum.Year:
                    return _Every * 365;

                default:
                    break;
            }
            // An unknown TimeTypeID falls through to Every treated as days.
            return _Every;
        }

        /// <summary>
        /// دریافت عکس جدید
        /// </summary>
        private void GetNewImage()
        {
            try
            {
                // وقتی درخواست برای دریافت عکس جدید
                //تاپیک قبلی را بررسی می کند که متفاوت باشد
                if (Convert.ToBoolean(_Settings.Rows[0]["IsChangeSubject"]))
                {
                    // Wraps around: with 12 subjects, 5 becomes 6 and 11 becomes 0.
                    if (_LastSubject + 1 < _ImageSubjects.Count)
                        _LastSubject++;
                    else _LastSubject = 0;
                }

                //دریافت عکس جدید
                var _Resp = GetImage(_LastSubject);

                // GetImage throws on a failed request instead of returning null, and the catch
                // below then ends the fetch.
                if (_Resp != null)
                {
                    using (Stream stream = _Resp.GetResponseStream())
                    {
                        dynamic dynRes = GetJsonImage(stream);
                        // The file name comes from the photo id; Local keeps this relative path,
                        // and readers prefix the assembly path. If the BackIMG folder is absent,
                        // File.Create fails and DownloadFile returns false.
                        string FileName = "\\BackIMG\\IMG" + dynRes.id + ".jpg";

                        if (DownloadFile(dynRes.urls.custom, Utility.GetExecutingAssemblyPath() + FileName))
                        {
                            Image img = Image.FromFile(Utility.GetExecutingAssemblyPath() + FileName);
                            // Needs _CompanyName, so CheckAndGetImage must have run first.
                            Color _Color = GetColorBaseOnImage(img);

                            _GotImage = new GotImage()
                            {
                                GetDate = DateTime.Now,
                                Local = FileName,
                                URL = dynRes.urls.custom,
                                PhotoBy = dynRes.user.name,
                                IsNew = true,
                                CompanyNameColor = _Color
                            };
                            // Saving the record and the subject lets the next pass start from this
                            // photo and this subject.
                            OnlineBackgroundCls.UpOrInsertIMG(AutenticationCls.usercode, _GotImage);
                            OnlineBackgroundCls.UpdateSubject(AutenticationCls.usercode, _LastSubject);
                            OnGetImage(this, img);
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Shows the given record's file immediately and makes it current, without saving anything.
        /// </summary>
        public void SetImmedBackground(GotImage gotImage)
        {
            OnGetImage(this, Image.FromFile(Utility.GetExecutingAssemblyPath() + gotImage.Local));
            _GotImage = gotImage;
        }

        /// <summary>
        /// Samples the strip behind the control's text, one text width plus 20 pixels wide and one
        /// text height tall, horizontally centred on the control at its top edge. The control's
        /// parent coordinates are used directly as image pixels. For X = 100, Width = 200 and text
        /// width 80, the strip starts at 100 + 100 - 40 = 160 and is 100 wide. The strip must lie
        /// inside the image.
        /// </summary>
        public Color GetColorBaseOnImage(Image MainIMG)
        {
            Bitmap bm = MainIMG.Clone() as Bitmap;
            Graphics gr = _CompanyName.CreateGraphics();
            SizeF stringSize = gr.MeasureString(_CompanyName.Text, _CompanyName.Font);
            Point loc = new Point(_CompanyName.Location.X + _CompanyName.Width / 2 - (int)stringSize.Width / 2, _CompanyName.Location.Y);
            Bitmap image2 = CropImage(bm, new Rectangle(loc, new Size((int)stringSize.Width + 20, (int)stringSize.Height)));

            bm = GrayScaleFilter(image2);

            Dictionary<Color, int> r = HistoGram(bm);
            // After GrayScaleFilter R, G and B are equal, so these two filters split pixels at
            // gray 128 and below versus 129 and above.
            int totalDark = r.Where(p => p.Key.R <= 128 && p.Key.B <= 128 && p.Key.G <= 128).Sum(p => p.Value);
            int totalLight = r.Where(p => p.Key.R >= 129 & p.Key.B >= 129 && p.Key.G >= 129).Sum(p => p.Value);

            // Mostly dark background gives white text; a tie or more light pixels gives black.
            return (totalDark > totalLight) ? Color.White : Color.Black;
        }

        public object GetJsonImage(Stream responseStream)
        {
            var _Rdr = new StreamReader(responseStream, Text.Encoding.UTF8);
            // Expando members allow the dynamic accesses dynRes.id, dynRes.urls.custom and
            // dynRes.user.name in GetNewImage.
            dynamic dynRes = JsonConvert.DeserializeObject<ExpandoObject>(_Rdr.ReadToEnd());

            return dynRes;
        }

        public HttpWebResponse GetImage(int Subject)
        {
            string Requri2 =
                $"https://api.unsplash.com/photos/random" +
                $"?client_id=YOUR_UNSPLASH_CLIENT_ID" +
                $"&query={_ImageSubjects.Where(p => p.BaseTypeID == Subject).FirstOrDefault().Description}" +
                $"&w={_Screen.Width}&h={_Screen.Height}";
            // If no subject has a matching BaseTypeID, FirstOrDefault yields null and reading
            // Description throws.
            HttpWebRequest wreq = (HttpWebRequest)WebRequest.Create(Requri2);
            wreq.ContentType = "application/json; charset=utf-8";

            // GetResponse throws WebException for error status codes, and the caller's catch
            // handles it.
            return wreq.GetResponse() as HttpWebResponse;
        }

        static Bitmap CropImage(Bitmap img, Rectangle cropArea)
        {
            return img.Clone(cropArea, img.PixelFormat);
        }

        Dictionary<Color, int> HistoGram(Bitmap bm)
        {
            try
            {
                // Counts each distinct pixel colour; on any exception null is returned.
                Dictionary<Color, int> dict = new Dictionary<Color, int>();
                for (int i = 0; i < bm.Width; i++)
                {
                    for (int j = 0; j < bm.Height; j++)
                    {
                        Color ctemp = bm.GetPixel(i, j);
                        if (dict.ContainsKey(ctemp)) dict[ctemp]++;
                        else dict.Add(ctemp, 1);
                    }
                }
                return dict;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public Bitmap GrayScaleFilter(Bitmap image)
        {
            try
            {
                Bitmap filteredImage = new Bitmap(image.Width, image.Height);

                for (int y = 0; y < filteredImage.Height; y++)
                {
                    for (int x = 0; x < filteredImage.Width; x++)
                    {
                        Color pixel = image.GetPixel(x, y);
                        // The weights sum to 1, keeping gray within 0–255; for example (200, 100,
                        // 50) gives 60 + 59 + 5.5 = 124.5, stored as 124.
                        int gray = (int)(pixel.R * .3 + pixel.G * .59 + pixel.B * .11);
                        // Alpha is 1 on every pixel; GetColorBaseOnImage compares only R, G and B.
                        filteredImage.SetPixel(x, y, Color.FromArgb(1, gray, gray, gray));
                    }
                }
                return filteredImage;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the remote resource into a newly created or overwritten local file in 1 KB
        /// chunks, returning false if any step throws.
        /// </summary>
        public bool DownloadFile(string remoteFilename, string localFilename)
        {
            // Number of bytes processed. Initialize to 0 here.
            int _totalCount = 0;

            // Use these streams to link to the one on the client side
            // and load onto the local side.
            Stream remoteStream = null;
            Stream localStream = null;
            WebResponse response = null;

            bool _Result = true;

            try
            {
                // The request to the remote file.
                WebRequest request = WebRequest.Create(remoteFilename);
                if (request != null)
                {
                    // Request response:

                    response = request.GetResponse();

                    if (response != null)
                    {
                        // Open data stream:
                        remoteStream = response.GetResponseStream();

                        // Create file:
                        localStream = File.Create(localFilename);

                        // A buffer for storing and writing the data.
                        const int BUFFER_SIZE = 1024;
                        byte[] buffer = new Byte[BUFFER_SIZE];

                        int _bytesRead;

                        // Simple do/while loop to read from stream until
                        // no bytes are returned.
                        do
                        {
                            // Read data (up to 1k) from the stream.
                            _bytesRead = remoteStream.Read(buffer, 0, buffer.Length);

                            // Write the data to the local file.
                            localStream.Write(buffer, 0, _bytesRead);
                            // Increment total bytes processed.
                            _totalCount += _bytesRead;

                        } while (_bytesRead > 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the copy and is reported only through the false result.
                _Result = false;
            }
            finally
            {
                // Close the response and streams objects here 
                // to make sure they're closed even if an exception
                // is thrown at some point
                if (response != null) response.Close();
                // Close runs in finally, so the response and both streams are released whether the
                // copy succeeds or fails.
                if (remoteStream != null) remoteStream.Close();
                if (localStream != null) localStream.Close();
            }
            return _Result;
        }



    }
}
