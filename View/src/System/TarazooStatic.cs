/*
 * Holds the application-wide Tarazoo state: which TarazooType is configured, a driver object for
 * it that is created lazily, a list of CurrentTarazooFactor entries, and an optional JHMA helper
 * process. ConfigifUseTarazoo reads the settings flags to choose CurrentType, starts and hides
 * JHMA for the SadrLSG type, or calls CloseJHMA when IsUseTarazoo is off. The Tarazoo property
 * builds its driver through GetByType from CurrentType on the first read that finds it null.
 * CurrentType should therefore be set before that read, and a later change to CurrentType does not
 * replace a driver that already exists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using Controller;
using DrabeRix;
using WindowScrape.Types;

namespace System
{
    public class CurrentTarazooFactor
    {
        public CurrentTarazooFactor() { }
        public int FacMaliCode { get; set; }
        public int TFacID { get; set; }
        public bool IsActive { get; set; }
    }

    public static class TarazooStatic
    {
        private static Tarazoo _Tarazoo = null;

        private static List<CurrentTarazooFactor> _CurrentTarazooFactors = null;

        /// <summary>
        /// Created empty on first read, so callers never get null; the setter is private, so
        /// outside code changes only the list's contents.
        /// </summary>
        public static List<CurrentTarazooFactor> CurrentTarazooFactors
        {
            get
            {
                if (_CurrentTarazooFactors == null)
                    _CurrentTarazooFactors = new List<CurrentTarazooFactor>();
                return _CurrentTarazooFactors; 
            }
            private set
            {
                _CurrentTarazooFactors = value;
            }
        }
        
        
        
        
        
        /// <summary>
        /// LastRead starts at this fixed date and keeps it until other code assigns it.
        /// </summary>
        public static readonly DateTime OutOFRangeDate = new DateTime(1990, 01, 01);
        public static DateTime LastRead = OutOFRangeDate;
        public static TarazooType CurrentType = TarazooType.Other;
        /// <summary>
        /// A null field is filled from GetByType(CurrentType). For Other or an unlisted type that
        /// result is null, so each read tries again and returns null.
        /// </summary>
        public static Tarazoo Tarazoo
        {
            get
            {
                if (_Tarazoo == null)
                _Tarazoo = GetByType(CurrentType);
                return _Tarazoo;
            }
            set
            {
                _Tarazoo = value;
            }
        }

        /// <summary>
        /// Reads the field directly, so unlike the Tarazoo getter it never creates a driver.
        /// </summary>
        public static bool IsNullTarazoo 
        {
            get
            {
                return _Tarazoo == null;
            }
        }


        /// <summary>
        /// Each call returns a new driver object; Other and any unlisted value give null.
        /// </summary>
        public static Tarazoo GetByType(TarazooType type)
        {
            switch (type)
            {
                case TarazooType.SadrLSG:
                    return new SadrGroupLSG();
                case TarazooType.SadrSimple:
                    return new SadrGroupSimple();
                case TarazooType.KarinPC100WIFI:
                    return new KarinScale();
                case TarazooType.Radin8800WIFI:
                    return new RadinScale();
                case TarazooType.MahakMSD14000:
                    return new MahakMDS();
                case TarazooType.Other:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Holds the JHMA process started by ConfigifUseTarazoo; while it is not null, that method
        /// does not start another one.
        /// </summary>
        public static Process JHMAProcess = null;
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        const int SW_HIDE = 0;
        const int SW_SHOWNORMAL = 1;
        const int SW_SHOWMINIMIZED = 2;
        const int SW_SHOWMAXIMIZED = 3;
        /// <summary>
        /// The flags are checked in order and the first true one wins: IsSadrLSG, IsSadrGroup,
        /// IsKarinPC100, IsRadin8800, IsSolriVel. If none is set, CurrentType keeps its old value.
        /// When IsSadrLSG is set but JHMA is already running, the first branch is skipped and the
        /// later flags are checked instead.
        /// </summary>
        public static void ConfigifUseTarazoo()
        {
            if (jalneTix.Properties.Settings.Default.IsUseTarazoo)
            {
                if (jalneTix.Properties.Settings.Default.IsSadrLSG && TarazooStatic.JHMAProcess==null)
                {
                    CurrentType = TarazooType.SadrLSG ;
                    if (System.IO.File.Exists((Controller.Utility.GetExecutingAssemblyPath()+ "\\Tarazoo\\JHMA\\JHMA.exe")))
                    {
                        try
                        {
                            ProcessStartInfo psi = new ProcessStartInfo();
                            psi.FileName = Controller.Utility.GetExecutingAssemblyPath()+"\\Tarazoo\\JHMA\\JHMA.exe";
                             JHMAProcess = Process.Start(psi);
                             // The 200 ms pause gives JHMA time to open its window before the
                             // title lookup. Any exception from the start, the lookup or the hide
                             // is caught, and JHMAProcess keeps whatever Process.Start returned.
                             System.Threading.Thread.Sleep(200);
                             var w = HwndObject.GetWindowByTitle("JHMA");
                            ShowWindowAsync(w.Hwnd, SW_HIDE);
                        }
                        catch (Exception)
                        {
                        }

                    }


                }
                else
                    if (jalneTix.Properties.Settings.Default.IsSadrGroup)
                    {
                        CurrentType = TarazooType.SadrSimple;
                    }
                    else
                        if (jalneTix.Properties.Settings.Default.IsKarinPC100)
                        {
                            CurrentType = TarazooType.KarinPC100WIFI;
                        }
                        else 
                            if (jalneTix.Properties.Settings.Default.IsRadin8800)
                            {
                                CurrentType = TarazooType.Radin8800WIFI;
                            }
                            else if (jalneTix.Properties.Settings.Default.IsSolriVel)
                            {
                                CurrentType = TarazooType.MahakMSD14000;
                            }
            }
            else
                CloseJHMA();
        }

        /// <summary>
        /// Kills JHMA and deletes JHMA_REP.txt from its folder. If the kill throws, the catch still
        /// tries the delete, and JHMAProcess then stays set.
        /// </summary>
        public static void CloseJHMA()
        {
            try
            {
                // JHMAProcess is set back to null after the kill.
                if (JHMAProcess!=null)
                {
                    JHMAProcess.Kill();
                    JHMAProcess = null;
                    if (System.IO.File.Exists((Controller.Utility.GetExecutingAssemblyPath() + "\\Tarazoo\\JHMA\\JHMA_REP.txt")))
                        System.IO.File.Delete((Controller.Utility.GetExecutingAssemblyPath() + "\\Tarazoo\\JHMA\\JHMA_REP.txt"));
                }
            }
            catch (Exception)
            {
                try
                {
                    if (System.IO.File.Exists((Controller.Utility.GetExecutingAssemblyPath() + "\\Tarazoo\\JHMA\\JHMA_REP.txt")))
                        System.IO.File.Delete((Controller.Utility.GetExecutingAssemblyPath() + "\\Tarazoo\\JHMA\\JHMA_REP.txt"));
                }
                catch (Exception) { }
                
            }
        }
        public static List<ProductModel> ProductModels = null;
    }
}
