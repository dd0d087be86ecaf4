/*
 * Saves and loads a page as XML through XmlSerializer. PapFile carries the dates, description and
 * page size as elements and flattens its stroke list into one "S" string per stroke, which the Seg
 * property rebuilds on load. PapFile_Factory is the entry point and defers to the generic FileXml
 * helper, which holds one serializer per type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ElbeTra
{
    [XmlRoot("PAP")]
    public class PapFile
    {
        #region Properties

        [XmlElement("Date")]
        public DateTime Date;

        [XmlElement("CreationDate")]
        public DateTime CreationDate;

        [XmlElement("Description")]
        public string Description = "Note";

        [XmlElement("PageSize")]
        public Size PageSize;

        #endregion 

        [XmlIgnore]
        public List<Seg> seg_list = new List<Seg>();

        /// <summary>
        /// Copies width and colour into a new Seg but assigns the same pts list, so points later
        /// added to the original also appear in the stored stroke.
        /// </summary>
        public void Add_Seg(Seg nuovo_segmento)
        {
            Seg copia = new Seg(nuovo_segmento.SegColor);
            copia.pts = nuovo_segmento.pts;
            copia.SegWidth = nuovo_segmento.SegWidth;
            this.seg_list.Add(copia);
        }

        /// <summary>
        /// Encodes each stroke as width@ARGB then #x,y per point: width 3, Color.Red and points
        /// (10,20),(11,22) give "3@-65536#10,20#11,22".
        /// </summary>
        [XmlElement("S")]
        public string[] Seg
        {
            get
            {
                string[] strokes = new string[seg_list.Count];
                for (int i = 0; i < seg_list.Count; i++)
                {
                    strokes[i] = seg_list[i].SegWidth + "@" + seg_list[i].SegColor.ToArgb();
                    foreach (Point pt in seg_list[i].pts)
                        strokes[i] += "#" + pt.X + "," + pt.Y;
                }
                return strokes;
            }
            set
            {
                // A page with no strokes has no "S" element, and the serializer then passes null.
                string[] strokes = value ?? new string[0];

                // Appends and then indexes seg_list[i], so it expects the list to start empty, as
                // on a new object; malformed numbers make int.Parse throw.
                for (int i = 0; i < strokes.Length; i++)
                {
                    seg_list.Add(new Seg());

                    string[] points = strokes[i].Split(new char[1] { '#' });
                    string[] parameters = points[0].Split(new char[1] { '@' });

                    seg_list[i].SegWidth = int.Parse(parameters[0]);
                    seg_list[i].SegColor = Color.FromArgb(int.Parse(parameters[1]));

                    for (int j = 1; j < points.Length; j++)
                    {
                        // X is the text before the first comma, Y the rest.
                        this.seg_list[i].pts.Add(new Point(int.Parse(points[j].Substring(0, points[j].IndexOf(','))),
                        int.Parse(points[j].Substring(points[j].IndexOf(',') + 1, points[j].Length - (points[j].IndexOf(',') + 1)))));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Loads and saves a page. Errors are let through to the caller.
    /// </summary>
    public static class PapFile_Factory
    {
        public static void Salva(string filename, PapFile instance)
        {
            FileXml<PapFile>.Scrivi(filename, instance);
        }

        /// <summary>
        /// Replaces the caller's variable with the newly read page.
        /// </summary>
        public static void Carica(string filename, ref PapFile instance)
        {
            instance = FileXml<PapFile>.Leggi(filename);
        }
    }

    /// <summary>
    /// Writes and reads one object of type T as an XML file; errors are let through.
    /// </summary>
    static class FileXml<T>
    {
        /// <summary>
        /// Created once per type T, when FileXml&lt;T&gt; is first used.
        /// </summary>
        static XmlSerializer xs = new XmlSerializer(typeof(T));

        public static void Scrivi(string filename, T instance)
        {
            // FileMode.Create truncates an existing file.
            using (FileStream fs = new FileStream(filename, FileMode.Create))
                xs.Serialize(fs, instance);
        }

        public static T Leggi(string filename)
        {
            // The reader ignores DTDs and has no resolver, so external entities in the file are
            // not fetched.
            using (FileStream fs = new FileStream(filename, FileMode.Open))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                return (T)xs.Deserialize(XmlReader.Create(fs, settings));
            }
        }
    }
    }
