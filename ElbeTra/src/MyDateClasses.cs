/*
 * Maps calendar days to ".pap" files named "yyyyMMdd" in a pap folder, lists and counts those
 * files, lists background images, ".cfg" configurations and "_lang.xml" language files, and
 * creates or deletes them. Every folder path is built from PathApp. Only the pap folder is kept in
 * a static field, which setPapFolder can redirect, and getFileName, getFileList and
 * getGiorniEsistenti all read it through PathPapFiles. The screen flags stay false until
 * CheckIfScreenIsVGAorSquared runs, and picButton reads VGASCREEN whenever it changes image.
 * MyDate holds one current date in a static field shared by every instance and moves it by days,
 * weeks or months.
 */
using System;
using System.Collections.Generic;
using ElbeTra;
using System.Windows.Forms;
using System.IO;
using System.Security;
using System.Collections;
using System.Reflection;

namespace ElbeTra
{
    /// <summary>
    /// All members are static, so the screen flags, the current pap folder and the last list of
    /// days are shared by every caller in the process.
    /// </summary>
    public class MyUtils_IO
    {
        // static: le variabili sono condivise tra le istanze della classe
        private static bool vgascreen = false , squaredscreen = false ;
        /// <summary>
        /// Resolved on each read: the executing assembly's CodeBase URI is turned into a local path
        /// and cut to its directory.
        /// </summary>
        public static string PathApp
        {
            get
            {
                // The returned folder always ends with the platform's separator, so callers can
                // append a file name directly.
                return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) + Path.DirectorySeparatorChar;
            }
        }
        /// <summary>
        /// .NET custom DateTime format strings. In the C# literal "\\/" becomes "\/" in the format,
        /// which makes '/' a literal slash rather than the culture's date separator; '-' and '.'
        /// are literal already. The later entries combine a short (ddd) or full (dddd) weekday
        /// name, the day number, a month (MM, MMM, MMMM) and the year in different orders.
        /// </summary>
        public static string[] Date_Order_Strings = new string[]
        {
			"dd\\/MM\\/yyyy",      // Italiano
			"MM\\/dd\\/yyyy",      // Stati Uniti d'America
			"yyyy\\/dd\\/MM",
			"yyyy\\/MM\\/dd",      // ISO
			"dd-MM-yyyy",
			"MM-dd-yyyy",
			"yyyy-dd-MM",
			"yyyy-MM-dd",
			"dd.MM.yyyy",
			"MM.dd.yyyy",
			"yyyy.dd.MM",
			"yyyy.MM.dd",
			"ddd d, MM\\/yyyy",
			"d ddd, MM\\/yyyy",
			"MM\\/yyyy, ddd d",
			"MM\\/yyyy, d ddd",
			"ddd d, yyyy\\/MM",
			"d ddd, yyyy\\/MM",
			"yyyy\\/MM, ddd d",
			"yyyy\\/MM, d ddd",
			"dddd d, MM\\/yyyy",
			"d dddd, MM\\/yyyy",
			"MM\\/yyyy, dddd d",
			"MM\\/yyyy, d dddd",
			"dddd d, yyyy\\/MM",
			"d dddd, yyyy\\/MM",
			"yyyy\\/MM, dddd d",
			"yyyy\\/MM, d dddd",
			"ddd d, MMM yyyy",
			"d ddd, MMM yyyy",
			"MMM yyyy, ddd d",
			"MMM yyyy, d ddd",
			"ddd d, yyyy MMM",
			"d ddd, yyyy MMM",
			"yyyy MMM, ddd d",
			"yyyy MMM, d ddd",
			"ddd d, MMMM yyyy",
			"d ddd, MMMM yyyy",
			"MMMM yyyy, ddd d",
			"MMMM yyyy, d ddd",
			"ddd d, yyyy MMMM",
			"d ddd, yyyy MMMM",
			"yyyy MMMM, ddd d",
			"yyyy MMMM, d ddd",
			"dddd d, MMM yyyy",
			"d dddd, MMM yyyy",
			"MMM yyyy, dddd d",
			"MMM yyyy, d dddd",
			"dddd d, yyyy MMM",
			"d dddd, yyyy MMM",
			"yyyy MMM, dddd d",
			"yyyy MMM, d dddd",
			"dddd d, MMMM yyyy",
			"d dddd, MMMM yyyy",
			"MMMM yyyy, dddd d",
			"MMMM yyyy, d dddd",
			"dddd d, yyyy MMMM",
			"d dddd, yyyy MMMM",
			"yyyy MMMM, dddd d",
			"yyyy MMMM, d dddd",
			"ddd d MMM yyyy",
			"d ddd MMM yyyy",
			"MMM yyyy ddd d",
			"MMM yyyy d ddd",
			"ddd d yyyy MMM",
			"d ddd yyyy MMM",
			"yyyy MMM ddd d",
			"yyyy MMM d ddd",
			"ddd d MMMM yyyy",
			"d ddd MMMM yyyy",
			"MMMM yyyy ddd d",
			"MMMM yyyy d ddd",
			"ddd d yyyy MMMM",
			"d ddd yyyy MMMM",
			"yyyy MMMM ddd d",
			"yyyy MMMM d ddd",
			"dddd d MMM yyyy",
			"d dddd MMM yyyy",
			"MMM yyyy dddd d",
			"MMM yyyy d dddd",
			"dddd d yyyy MMM",
			"d dddd yyyy MMM",
			"yyyy MMM dddd d",
			"yyyy MMM d dddd",
			"dddd d MMMM yyyy",
			"d dddd MMMM yyyy",
			"MMMM yyyy dddd d",
			"MMMM yyyy d dddd",
			"dddd d yyyy MMMM",
			"d dddd yyyy MMMM",
			"yyyy MMMM dddd d",
			"yyyy MMMM d dddd"
        };
        /// <summary>
        /// Starts as the default folder, the same value that setPapFolder(true, ...) restores.
        /// </summary>
        private static string realPathPapFiles = PathApp + "Paps" + Path.DirectorySeparatorChar;                                           
        /// <summary>
        /// Public and shared. UpdateGiorniEsistenti rebuilds it, so it only reflects the month most
        /// recently requested.
        /// </summary>
        public static List<DateTime> _giorniesistenti = new List<DateTime> ();

        /// <summary>
        /// "VGA" here means the primary screen is wider than 240 pixels: a width of 480 gives true,
        /// a width of 240 gives false. "Squared" means width equals height, as in 240x240.
        /// </summary>
        public static void CheckIfScreenIsVGAorSquared()
        {
            if (Screen.PrimaryScreen.Bounds.Width > 240)
                vgascreen = true;
            else
                vgascreen = false;

            if (Screen.PrimaryScreen.Bounds.Width == Screen.PrimaryScreen.Bounds.Height)
                squaredscreen = true;
            else squaredscreen = false;
        }
        public static bool VGASCREEN { get { return vgascreen; } }
        public static bool SQUAREDSCREEN { get { return squaredscreen; } }

        /// <summary>
        /// Month and day are zero-padded to two digits, so the names sort by date. The folder
        /// prefix is read at call time, so the result changes after setPapFolder.
        /// </summary>
        public static string getFileName(DateTime data)
        {
            return PathPapFiles + data.ToString("yyyyMMdd") + ".pap";
        }
        public static bool checkIfFileExists(string filename)
        {
            return File.Exists(filename);
        }
        /// <summary>
        /// Expects at least 10 characters laid out as dd?MM?yyyy, with the separators at positions
        /// 2 and 5 ignored, and rebuilds them as "yyyyMMdd.bmp". "dd/MM/yyyy" gives "yyyyMMdd" +
        /// ".bmp". A shorter string throws ArgumentOutOfRangeException.
        /// </summary>
        public static string ConvertFromCompactTofilename(string compact)
        {
            return compact.Substring(6, 4) + compact.Substring(3, 2) + compact.Substring(0, 2) + ".bmp";
        }
        /// <summary>
        /// Reads an 8-digit "yyyyMMdd" name as getFileList returns it. Non-digits make int.Parse
        /// throw FormatException. An impossible value, such as month 13, makes the DateTime
        /// constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime ConvertFromCompactToDate(string compact)
        {
            int year = int.Parse(compact.Substring(0, 4));
            int month = int.Parse(compact.Substring(4, 2));
            int day = int.Parse(compact.Substring(6, 2));
            return new DateTime(year, month, day);
        }
        /// <summary>
        /// Directory.CreateDirectory also creates missing parent folders. The Exists check only
        /// skips the call when the folder is already there.
        /// </summary>
        public static void createPapDirIfNotExist()
        {
            if (!Directory.Exists(PathPapFiles))
                Directory.CreateDirectory(PathPapFiles);
        }
        public static void createBackgroundDirIfNotExist()
        {
            if (!Directory.Exists(PathBackgroundFiles))
                Directory.CreateDirectory(PathBackgroundFiles);
        }
        public static void createConfigsDirIfNotExist()
        {
            if (!Directory.Exists(PathConfigsFiles))
                Directory.CreateDirectory(PathConfigsFiles);
        }
        /// <summary>
        /// Read-only. Change it with setPapFolder, and a custom path must end with the separator.
        /// </summary>
        public static string PathPapFiles 
        {
            get 
            {
                return realPathPapFiles;
            }
         }
        /// <summary>
        /// A custom path is stored as given, and getFileName appends names to it directly, so it
        /// must end with the platform's separator.
        /// </summary>
        public static void setPapFolder(bool isDefault, string path)
        {
            if (isDefault)
                realPathPapFiles = PathApp + "Paps" + Path.DirectorySeparatorChar;
            else
                realPathPapFiles = path;
        }
        /// <summary>
        /// Unlike the pap folder, this path and PathConfigsFiles are recomputed from PathApp on
        /// every read and cannot be redirected.
        /// </summary>
        public static string PathBackgroundFiles
        {
            get
            {
                return PathApp + "Backgrounds" + Path.DirectorySeparatorChar;
            }
        }
        public static string PathConfigsFiles
        {
            get
            {
                return PathApp + "Configs" + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// Tries day numbers 1 through 32. For days past the month's end the DateTime constructor
        /// throws ArgumentOutOfRangeException, which is caught: 29–32 in a 28-day February, and 32
        /// in any month. This covers every month length without computing it. An invalid year or
        /// month makes every day throw, which leaves the list empty.
        /// </summary>
        static private void UpdateGiorniEsistenti(int year, int month)
        {
            // Cleared first so that days from the previously requested month do not stay in the
            // list.
            _giorniesistenti.Clear();
            for (int j = 1; j <= 32; j++)
            {
                try
                {
                    DateTime giorno = new DateTime(year, month, j);
                    if (File.Exists(getFileName(giorno)))
                    {
                        _giorniesistenti.Add(giorno);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
        }
        public static bool checkIfDayExist(DateTime day)
        {
            return File.Exists(getFileName(day));
        }
        /// <summary>
        /// ToArray returns a separate array in ascending day order, so a later call that rebuilds
        /// the shared list does not change an array already returned.
        /// </summary>
        public static DateTime[] getGiorniEsistenti(int year, int month)
        {
            UpdateGiorniEsistenti(year, month);
            return _giorniesistenti.ToArray();
        }
        /// <summary>
        /// Counts in any given folder, not only PathPapFiles. EndsWith is case-sensitive, so ".PAP"
        /// files are not counted. Directory.GetFiles throws if the folder does not exist.
        /// </summary>
        public static int getHowManyPapFiles(string path)
        {
            string[] allfiles = Directory.GetFiles(path);
            int ret = 0;
            foreach (string f in allfiles)
            {
                if (f.EndsWith(".pap"))
                    ret++;
            }
            return ret;
        }

        /// <summary>
        /// Only ".pap" files are listed, as getHowManyPapFiles counts them. Sorting full paths from
        /// one folder orders "yyyyMMdd" names by date. Then only the 8 characters after the last
        /// separator are kept.
        /// </summary>
        public static string[] getFileList()
        {
            string[] allfiles = Directory.GetFiles(PathPapFiles, "*.pap");
            ArrayList myarray = new ArrayList();
            myarray.AddRange(allfiles);
            myarray.Sort();
            // The sorted entries are copied back into the same array; both hold the same number of
            // entries.
            for (int i = 0; i < allfiles.Length; i++)
            {
                allfiles[i] = (string)myarray[i];
            }

            for (int i = 0; i < allfiles.Length; i++)
            {
                // Substring with length 8 throws ArgumentOutOfRangeException for a ".pap" name
                // with fewer than 8 characters before it, such as "a.pap".
                allfiles[i] = allfiles[i].Substring(allfiles[i].LastIndexOf(Path.DirectorySeparatorChar) + 1, 8);
            }
            return allfiles;
        }
        /// <summary>
        /// After the sort the last entry is the latest date. With no files it falls back to
        /// DateTime.Today, and a non-numeric name makes ConvertFromCompactToDate throw.
        /// </summary>
        public static DateTime getLastExistingDate()
        {
            string[] allfiles = getFileList();
            if (allfiles.Length > 0)
                return MyUtils_IO.ConvertFromCompactToDate(allfiles[allfiles.Length - 1]);
            else
                return DateTime.Today;
        }

        /// <summary>
        /// Unlike the config and language lists, this returns full paths. Only lowercase ".jpg",
        /// ".jpeg", ".png", ".gif" and ".bmp" endings are kept.
        /// </summary>
        public static string[] getBackgroundFilesList()
        {
            string[] backfiles = Directory.GetFiles(PathBackgroundFiles);
            ArrayList myarray = new ArrayList();
            myarray.AddRange(backfiles);
            myarray.Sort();
            int index = 0;
            // The index only advances when an entry is kept. After RemoveAt the next entry moves
            // into the same slot, so advancing there would skip it.
            while (index < myarray.Count && index >= 0)
            {
                if (!((string)myarray[index]).EndsWith(".jpg") && !((string)myarray[index]).EndsWith(".jpeg") && !((string)myarray[index]).EndsWith(".png") && !((string)myarray[index]).EndsWith(".gif") && !((string)myarray[index]).EndsWith(".bmp"))
                    myarray.RemoveAt(index);
                else
                    index++;
            }
            backfiles = new string[myarray.Count];
            for (int i = 0; i < backfiles.Length; i++)
                backfiles[i] = (string)myarray[i];
 
            return backfiles;
        }

        /// <summary>
        /// Keeps only names ending in ".cfg" and returns them without the folder, for example
        /// ".../Configs/a.cfg" becomes "a.cfg". DeleteConfigFile expects that form.
        /// </summary>
        public static string[] getConfigFilesList()
        {
            string[] cfgfiles = Directory.GetFiles(PathConfigsFiles);
            ArrayList myarray = new ArrayList();
            myarray.AddRange(cfgfiles);
            myarray.Sort();
            int index = 0;
            while (index < myarray.Count && index >= 0)
            {
                if (!((string)myarray[index]).EndsWith(".cfg"))
                    myarray.RemoveAt(index);
                else
                    index++;
            }
            cfgfiles = new string[myarray.Count];
            for (int i = 0; i < cfgfiles.Length; i++)
                cfgfiles[i] = ((string)myarray[i]).Substring(((string)myarray[i]).LastIndexOf(Path.DirectorySeparatorChar) + 1);
            return cfgfiles;
        }
        /// <summary>
        /// Language files sit next to the executable as "&lt;name&gt;_lang.xml". Only the part
        /// before the suffix is returned, e.g. ".../English_lang.xml" gives "English".
        /// </summary>
        public static string[] getLangFileList()
        {
            string[] xmlfiles = Directory.GetFiles(PathApp);
            ArrayList myarray = new ArrayList();
            myarray.AddRange(xmlfiles);
            myarray.Sort();
            int index = 0;
            while (index < myarray.Count && index >= 0)
            {
                if (!((string)myarray[index]).EndsWith("_lang.xml"))
                    myarray.RemoveAt(index);
                else
                    index++;
            }
            xmlfiles = new string[myarray.Count];
            for (int i = 0; i < xmlfiles.Length; i++)
                xmlfiles[i] = (string)myarray[i];
            for (int i = 0; i < xmlfiles.Length; i++)
            {
                int index0 = xmlfiles[i].LastIndexOf(Path.DirectorySeparatorChar) + 1;
                // The length is the position of "_lang.xml" minus the start of the file name, so
                // only the text between the last separator and the suffix is kept.
                xmlfiles[i] = xmlfiles[i].Substring(index0, xmlfiles[i].IndexOf("_lang.xml") - index0);
            }
            return xmlfiles;
        }

        /// <summary>
        /// Takes a full path, as getFileName builds it. A failed delete shows a warning box instead
        /// of throwing. A missing file is silently skipped.
        /// </summary>
        public static void DeletePapFile(string filename)
        {
            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch (Exception ee)
                {
                    MessageBox.Show("errCannotDeleteFile" + filename + "'.\nMessage: " + ee.Message, "captionError", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// Takes only a file name and prefixes PathConfigsFiles, which matches what
        /// getConfigFilesList returns.
        /// </summary>
        public static void DeleteConfigFile(string filename)
        {
            if (File.Exists(MyUtils_IO.PathConfigsFiles + filename))
            {
                try
                {
                    File.Delete(MyUtils_IO.PathConfigsFiles + filename);
                }
                catch (Exception ee)
                {
                    MessageBox.Show("errCannotDeleteFile" + filename + "'.\nMessage: " + ee.Message, "captionError", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// Seven consecutive days starting at today when the type is initialized, so each DayOfWeek
        /// value appears exactly once. Which week they fall in does not affect the day names.
        /// </summary>
        static DateTime[] giorni = new DateTime[7]
        {
            DateTime.Today,
            DateTime.Today.AddDays(1),
            DateTime.Today.AddDays(2),
            DateTime.Today.AddDays(3),
            DateTime.Today.AddDays(4),
            DateTime.Today.AddDays(5),
            DateTime.Today.AddDays(6)
        };
        /// <summary>
        /// Looks up the matching day and formats it with "dddd", so the name follows the current
        /// culture. getShortDayName does the same with "ddd".
        /// </summary>
        public static string getDayName(DayOfWeek day)
        {
            for (int i = 0; i < 7; i++)
                if (giorni[i].DayOfWeek == day)
                    return giorni[i].ToString("dddd");
            // Reached only for a value outside DayOfWeek's seven members, such as (DayOfWeek)7.
            return "Unknown";
        }
        public static string getShortDayName(DayOfWeek day)
        {
            for (int i = 0; i < 7; i++)
                if (giorni[i].DayOfWeek == day)
                    return giorni[i].ToString("ddd");
            return "Unknown";
        }
    }

    /// <summary>
    /// Every instance method reads and writes the static todaydate. All MyDate objects therefore
    /// share one date, and constructing a new one resets it for all of them.
    /// </summary>
    public class MyDate
    {
        static DateTime todaydate = new DateTime();
        public MyDate()
        {
            // DateTime.Now keeps the time of day; TodayFilename uses only the date part.
            todaydate = DateTime.Now;
        }
        public DateTime TODAY_IS
        {
            get { return todaydate; }
            set { todaydate = value; }
        }
        public void AddGiorni(int n)
        {
            todaydate = todaydate.AddDays(n);
        }
        public void Go_BackOneDay()
        {

            todaydate = todaydate.AddDays(-1);
        }
        public void Go_OnOneDay()
        {

            todaydate = todaydate.AddDays(+1);
        }
        public void Go_BackOneWeek()
        {

            todaydate = todaydate.AddDays(-7);
        }
        public void Go_OnOneWeek()
        {

            todaydate = todaydate.AddDays(+7);
        }
        /// <summary>
        /// AddMonths clamps the day to the target month's length. From the 31st, one month back
        /// into a 30-day month gives the 30th, and moving forward again does not restore the 31st.
        /// </summary>
        public void Go_BackOneMonth()
        {
            todaydate = todaydate.AddMonths(-1);
        }
        public void Go_OnOneMonth()
        {
            todaydate = todaydate.AddMonths(+1);
        }
        /// <summary>
        /// Returns only a name with no folder, and with ".bmp" rather than the ".pap" that
        /// getFileName uses.
        /// </summary>
        public string TodayFilename
        {
            get
            {
                return todaydate.ToString("yyyyMMdd") + ".bmp";
            }
        }

    }



}
