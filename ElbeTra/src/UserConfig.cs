/*
 * Reads and writes the program's two settings objects as XML files. UserConfig goes through a
 * static XmlSerializer built on first use, with its stream held in a shared static field.
 * Configuration goes through FileXml<Configuration>.Leggi and Scrivi. Every load and save catches
 * all exceptions, shows the message in a MessageBox and returns normally. A caller therefore
 * cannot tell failure from success, and a failed load leaves the ref argument as it was.
 * Configuration keeps its colors in XmlIgnore fields and hands them to the serializer as ARGB
 * integers.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;

namespace ElbeTra
{
	// Factory classe astratta per il caricamento & salvataggio di una configurazione
	public static class UserConfig_Factory
	{
		/// <summary>
		/// Built by whichever of Salva or Carica runs first, then reused by every later call.
		/// </summary>
		static System.Xml.Serialization.XmlSerializer xs= null;
		/// <summary>
		/// Shared by both methods; each call replaces it with its own stream and closes it before
		/// returning.
		/// </summary>
		static System.IO.FileStream fs= null;
		public static void Salva(string filename, UserConfig instance) 
		{
			if (xs == null)
				xs=new System.Xml.Serialization.XmlSerializer(typeof(UserConfig));
      
			try
			{
				// FileMode.Create truncates an existing file, so an exception during Serialize
				// leaves a partly written file behind.
				fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
				xs.Serialize(fs,instance);
			}
			catch (System.Exception e) 
			{
				// There is no rethrow: the user sees the message and the method returns as if it
				// had finished.
				MessageBox.Show("Error writing UserConfig file: "+e.Message);
				if (fs!=null)
					fs.Close();
				return;
			}
			fs.Close();
		}	

		public  static  void  Carica(string  filename, ref  UserConfig instance)  
		{  
			if (xs == null)
				xs=new System.Xml.Serialization.XmlSerializer(typeof(UserConfig));
      
			try 
			{  
				// FileMode.Open throws for a missing file. The exception lands in the catch, so
				// the caller's instance stays unchanged.
				fs  =  new  System.IO.FileStream(filename,  System.IO.FileMode.Open);
				System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
				// DTDs are ignored and no resolver is set, so the reader does not fetch external
				// entities or documents the file refers to.
				settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
				settings.XmlResolver = null;
				// The ref argument is replaced only on success; malformed XML throws here and
				// leaves it unchanged.
				instance = (UserConfig) xs.Deserialize(System.Xml.XmlReader.Create(fs, settings));
			}
      
			catch  (System.Exception  e)  
			{ 
				MessageBox.Show("Error reading UserConfig file: "+e.Message);
				if (fs!=null)
					fs.Close();
				return;
			}  
			if (fs!=null)
				fs.Close();
		}  
	}
	
	// Caricamento & salvataggio di un profilo (*.cfg), come UserConfig_Factory per UserConfig
	public static class Configuration_Factory
	{
		public static void Salva(string filename, Configuration instance)
		{
			try
			{
				// Any exception from FileXml, including a failed write, is caught below.
				FileXml<Configuration>.Scrivi(filename, instance);
			}
			catch (System.Exception e)
			{
				// Errors are shown to the user and swallowed.
				MessageBox.Show("Error writing Configuration file: "+e.Message);
			}
		}

		public static void Carica(string filename, ref Configuration instance)
		{
			try
			{
				instance = FileXml<Configuration>.Leggi(filename);
			}
			catch (System.Exception e)
			{
				// On any error instance keeps the value passed in.
				MessageBox.Show("Error reading Configuration file: "+e.Message);
			}
		}
	}

	/// <summary>
	/// The user's settings, kept in Configs/userconfig.usc: the active profile, the pages folder,
	/// the startup page and the stored codes. Field initializers are the first start's defaults.
	/// </summary>
	[XmlRootAttribute("UserConfig")]
	public class UserConfig
	{
		/// <summary>
		/// XmlSerializer builds the object through its default constructor before reading. Any
		/// element missing from the file therefore keeps the initializer value below.
		/// </summary>
		[XmlElement("ConfigFile")]
		public string ConfigFile = "default.cfg";

		[XmlElement("LoadTodayAtStartup")]
		public bool LoadTodayAtStartup = true;

		[XmlElement("FolderIsDefault")]
		public bool FolderIsDefault = true;

		/// <summary>
		/// Evaluated each time a UserConfig is constructed, including just before deserialization.
		/// </summary>
		[XmlElement("FolderPath")]
		public string FolderPath = MyUtils_IO.PathPapFiles;

		[XmlElement("System_1")]
		public string System_1 = "";

		[XmlElement("System_2")]
		public string System_2 = "";

		[XmlElement("System_3")]
		public string System_3 = "";

		[XmlElement("System_4")]
		public string System_4 = "";

		[XmlElement("System_5")]
		public string System_5 = "";
	}

	[XmlRootAttribute("Configuration")]
	public class Configuration
	{
		/// <summary>
		/// Color does not round-trip through XmlSerializer, so the value lives here and is written
		/// through the int property below.
		/// </summary>
		[XmlIgnore]
		public Color _PenColor = Color.Blue;
		[XmlElement("PenColor")] 
		public int PenColor
		{
			// ToArgb packs alpha, red, green and blue into one int: Color.Blue is 0xFF0000FF,
			// written as -16776961. FromArgb restores the channels but not the known-color name,
			// so a loaded color compares unequal to Color.Blue.
			get{return _PenColor.ToArgb();}
			set{_PenColor=Color.FromArgb(value);}				
		}
	
		[XmlIgnore]
		public Color _BackColor=Color.LightYellow;
		[XmlElement("BackColor")] 
		public int BackColor
		{
			get{return _BackColor.ToArgb();}
			set{_BackColor=Color.FromArgb(value);}				
		}
	
		[XmlIgnore]
		public Color _DateColor=Color.Yellow;
		[XmlElement("DateColor")] 
		public int DateColor
		{
			get{return _DateColor.ToArgb();}
			set{_DateColor=Color.FromArgb(value);}				
		}

		[XmlIgnore]
		public Color _DateColorShadow=Color.Black;
		[XmlElement("DateColorShadow")] 
		public int DateColorShadow
		{
			get{return _DateColorShadow.ToArgb();}
			set{_DateColorShadow=Color.FromArgb(value);}				
		}

		/// <summary>
		/// No initializer, so a freshly built Configuration has width 0 until a file or caller sets
		/// it.
		/// </summary>
		[XmlElement("PenWidth")] 
		public int PenWidth;

		[XmlElement("BackgroundFile")] 
		public string BackgroundFile;

		[XmlElement("StretchBackground")] 
		public bool StretchBackground;

		[XmlElement("UseImageOnBackground")] 
		public bool UseImageOnBackground;

		[XmlElement("DrawDateShadow")] 
		public bool DrawDateShadow=true;

		[XmlElement("FontSize")] 
		public int FontSize;

		[XmlElement("FontFamily")] 
		public  int FontFamily = 2;

		[XmlElement("FontStyle")] 
		public  int FontStyle = 2;

		[XmlElement("DateAlign")]
		public int DateAlign;
		
		[XmlElement("DateVAlign")]
		public int DateVAlign;

		[XmlElement("DateView")]
		public int DateView;

		[XmlElement("DateFormat")]
		public int DateFormat;

		/// <summary>
		/// The enum is written by member name, so renaming a member makes files that hold the old
		/// name fail to load.
		/// </summary>
		[XmlElement("PageSizeSchema")] 
		public PageSizeSchemas PageSizeSchema;
	
		/// <summary>
		/// Size is written as Width and Height elements; the default is 50 by 50.
		/// </summary>
		[XmlElement("VisibleAreaSize")] 
		public Size VisibleAreaSize = new Size(50,50);

		[XmlElement("WeekStartingDay")]
		public int WeekStartingDay;

		[XmlElement("Monday_festival")] 
		public bool Monday_festival;

		[XmlElement("Tuesday_festival")] 
		public bool Tuesday_festival;

		[XmlElement("Wednesday_festival")] 
		public bool Wednesday_festival;

		/// <summary>
		/// The element name is spelled as stored in existing files; changing it would make those
		/// files load with false here.
		/// </summary>
		[XmlElement("Thurstday_festival")] 
		public bool Thurstday_festival;

		[XmlElement("Friday_festival")] 
		public bool Friday_festival;

		/// <summary>
		/// Saturday and Sunday default to true, the other weekdays to false.
		/// </summary>
		[XmlElement("Saturday_festival")] 
		public bool Saturday_festival = true;

		[XmlElement("Sunday_festival")] 
		public bool Sunday_festival = true;
		
	}			

	
}
