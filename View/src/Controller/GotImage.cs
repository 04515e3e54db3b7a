/*
 * A plain data holder with settable properties for an image's URL, local path, fetch date, newness
 * flag, credit text and a display color.
 */
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Windows;

namespace Controller
{
    public class GotImage
    {
        public string URL { get; set; }
        public string Local { get; set; }
        public DateTime GetDate { get; set; }
        public bool IsNew { get; set; }
        public string PhotoBy { get; set; }
        public Color CompanyNameColor { get; set; }
    }
}
