/*
 * Holds the project and editor settings in one object that saves and loads itself through
 * ISerializable. GetObjectData writes every field except Old_ArrayComposizioni under a key equal
 * to its field name, and the serialization constructor reads each key back inside its own
 * try/catch. A missing or mismatched entry therefore skips only that field, which keeps its
 * field-initializer value, and the rest still load. The parameterless constructor instead sets the
 * defaults for a new project. ArrayComposizioni has a second read path that turns an older
 * single-array entry into the current list-of-arrays form.
 */
using System;
using Aldeza;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Management;
using ThoughtWorks.QRCode.Codec;


namespace Copernico {
    /// <summary>
    /// Both the attribute and the ISerializable interface are needed: the formatter then uses
    /// GetObjectData and the special constructor instead of copying the fields itself.
    /// </summary>
    [Serializable]
    public class ProgramSettings : System.Runtime.Serialization.ISerializable
    {

        /// <summary>
        /// These initializers, not the values set in the parameterless constructor, are what a
        /// field holds after loading when its key is missing: for example, UILanguage "" rather
        /// than "Italiano", and ZoomFactor 0 rather than 100.
        /// </summary>
        public string AppGUID = "";
        public string UILanguage = "";
        public List<string> SelectedLanguages = null;

        public string projectFileName = "";

        /// <summary>
        /// Saved as whole lists, so BaseObjectProperties and everything it references must be
        /// serializable or saving fails.
        /// </summary>
        public List<BaseObjectProperties> OggettiFronte = null;
        public List<BaseObjectProperties> OggettiRetro = null;

        public bool FronteRetro = false;
        public bool Ruota90 = false;
        public int ZoomFactor = 0;
        public int Resolution = 0;
        public double totalWidth = 0;
        public double totalHeight = 0;
        public double ProjectWidth = 0;
        public double ProjectHeight = 0;
        public string stringConnection = "";
        public string DBname = "";
        public string tableName = "";
        public EditorSettings.unities MetricScale = EditorSettings.unities.MM;
        public int HorizontalDivision = 0;
        public int VerticalDivision = 0;
        public double LeftMargin = 0;
        public double RightMargin = 0;
        public double Interline = 0;
        public double Interspace = 0;
        public int GridSize = 0;
        /// <summary>
        /// Null in both constructors; it is only filled by loading or by code elsewhere, and it is
        /// written back as stored, including null.
        /// </summary>
        public byte[] DevModeArray = null;
        public int objectCounter = 0;
        /// <summary>
        /// The only field initialized to a nonzero number, so a stream without "numCopie" loads as
        /// 1 copy.
        /// </summary>
        public int numCopie = 1; //to be saved and restored at startup from user settings
        public string nomeStampante = ""; //to be saved and restored at startup from user settings

        public CopernicoPrinterSettings Settings;
        public EditorSettings.TipoSimbolo[] ArraySimboli = null;
        public EditorSettings.TipoSimbolo[] ArraySimboli_j = null;
        public List< EditorSettings.TipoComposizione[]> ArrayComposizioni = null;
        /// <summary>
        /// Private and never written by GetObjectData; it only carries the older single-array form
        /// of ArrayComposizioni while loading.
        /// </summary>
        private EditorSettings.TipoComposizione[] Old_ArrayComposizioni = null;
        public EditorSettings.TipoTesto[] ArrayTesti = null;

        public EditorSettings.TxtSettings TxtSet;
        public EditorSettings.SourceDataType DataType;
        public EditorSettings.PromptType TipoPrompt;
        public EditorSettings.RearFrontType TipoFronteRetro;

        /// <summary>
        /// New-project defaults: size 210 by 297 for both total and project, margins 5, spacings
        /// 0.1, a 1-by-1 division and grid size 1, all in MetricScale MM.
        /// </summary>
        public ProgramSettings()
        {
            AppGUID = "";
            UILanguage = "Italiano";
            SelectedLanguages = new List<string>();
            projectFileName = "";

            OggettiFronte = new List<BaseObjectProperties>();
            OggettiRetro = new List<BaseObjectProperties>();

            FronteRetro = false;
            Ruota90 = false;
            ZoomFactor = 100;
            Resolution = 200;
            totalWidth = 210;
            totalHeight = 297;
            ProjectWidth = 210;
            ProjectHeight = 297;
            stringConnection = "";
            DBname = "";
            tableName = "";
            MetricScale = EditorSettings.unities.MM;
            HorizontalDivision = 1;
            VerticalDivision = 1;
            LeftMargin = 5;
            RightMargin = 5;
            Interline = 0.1;
            Interspace = 0.1;
            GridSize = 1;
            byte[] tmpPArray = new byte[1];

            // The arrays start with length 1 rather than 0, while ArrayComposizioni starts as an
            // empty list.
            ArraySimboli = new EditorSettings.TipoSimbolo[1];
            ArraySimboli_j = new EditorSettings.TipoSimbolo[1];
            ArrayComposizioni = new List< EditorSettings.TipoComposizione[]>();
            Old_ArrayComposizioni = new EditorSettings.TipoComposizione[1];
            ArrayTesti = new EditorSettings.TipoTesto[1];
            TxtSet = new EditorSettings.TxtSettings();
            DataType = EditorSettings.SourceDataType.None;
            TipoPrompt = EditorSettings.PromptType.Interactive;
            TipoFronteRetro = EditorSettings.RearFrontType.CAB;
        }

        #region ISerializable Members

        /// <summary>
        /// Called by the formatter in place of the parameterless constructor, so the field
        /// initializers apply but the defaults above do not. Each GetValue sits in its own try with
        /// an empty catch, so a key missing from an older stream, or a value of another type,
        /// leaves only that field unchanged. For example, a stream saved without "numCopie" and
        /// "nomeStampante" loads with 1 and "".
        /// </summary>
        public ProgramSettings(
System.Runtime.Serialization.SerializationInfo info,
System.Runtime.Serialization.StreamingContext ctxt)
        {
            try
            {
                    AppGUID = (string)info.GetValue("AppGUID", typeof(string));
            }
            catch { }

            try
            {
                UILanguage = (string)info.GetValue("UILanguage", typeof(string));
            }
            catch { }
            try
            {
                // If the key is absent, SelectedLanguages stays null rather than an empty list, so
                // code that reads it must allow for null.
                SelectedLanguages = (List<string>)info.GetValue("SelectedLanguages", typeof(List<string>));
            }
            catch { }
            try
            {
                projectFileName = (string)info.GetValue("projectFileName", typeof(string));
            }
            catch { }
            try
            {
                OggettiFronte = (List<BaseObjectProperties>)info.GetValue("OggettiFronte", typeof(List<BaseObjectProperties>));
            }
            catch { }
            try
            {
                OggettiRetro = (List<BaseObjectProperties>)info.GetValue("OggettiRetro", typeof(List<BaseObjectProperties>));
            }
            catch { }
            try
            {
                FronteRetro = (bool)info.GetValue("FronteRetro", typeof(bool));
            }
            catch { }
            try
            {
                Ruota90 = (bool)info.GetValue("Ruota90", typeof(bool));
            }
            catch { }
            try
            {
                ZoomFactor = (int)info.GetValue("ZoomFactor", typeof(int));
            }
            catch { }
            try
            {
                Resolution = (int)info.GetValue("Resolution", typeof(int));
            }
            catch { }
            try
            {
                totalWidth = (double)info.GetValue("totalWidth", typeof(double));
            }
            catch { }
            try
            {
                totalHeight = (double)info.GetValue("totalHeight", typeof(double));
            }
            catch { }
            try
            {
                ProjectWidth = (double)info.GetValue("ProjectWidth", typeof(double));
            }
            catch { }
            try
            {
                ProjectHeight = (double)info.GetValue("ProjectHeight", typeof(double));
            }
            catch { }
            try
            {
                stringConnection = (string)info.GetValue("stringConnection", typeof(string));
            }
            catch { }
            try
            {
                DBname = (string)info.GetValue("DBname", typeof(string));
            }
            catch { }
            try
            {
                tableName = (string)info.GetValue("tableName", typeof(string));
            }
            catch { }

           
            try
            {
                MetricScale = (EditorSettings.unities)info.GetValue("MetricScale", typeof(EditorSettings.unities));
            }
            catch { }
            try
            {
                HorizontalDivision = (int)info.GetValue("HorizontalDivision", typeof(int));
            }
            catch { }
            try
            {
                VerticalDivision = (int)info.GetValue("VerticalDivision", typeof(int));
            }
            catch { }
            try
            {
                LeftMargin = (double)info.GetValue("LeftMargin", typeof(double));
            }
            catch { }
            try
            {
                RightMargin = (double)info.GetValue("RightMargin", typeof(double));
            }
            catch { }
            try
            {
                Interline = (double)info.GetValue("Interline", typeof(double));
            }
            catch { }
            try
            {
                Interspace = (double)info.GetValue("Interspace", typeof(double));
            }
            catch { }
            try
            {
                GridSize = (int)info.GetValue("GridSize", typeof(int));
            }
            catch { }
            try
            {
                DevModeArray = (byte[])info.GetValue("DevModeArray", typeof(byte[]));
            }
            catch { }
            try
            {
                objectCounter = (int)info.GetValue("objectCounter", typeof(int));
            }
            catch { }
            try
            {
                numCopie = (int)info.GetValue("numCopie", typeof(int));
            }
            catch { }
            try
            {
                nomeStampante = (string)info.GetValue("nomeStampante", typeof(string));
            }
            catch { }

            try
            {
                // If this entry fails to load, Settings stays null, since it has no initializer.
                Settings = (CopernicoPrinterSettings)info.GetValue("Settings", typeof(CopernicoPrinterSettings));
            }
            catch { }
            try
            {
                ArraySimboli = (EditorSettings.TipoSimbolo[])info.GetValue("ArraySimboli", typeof(EditorSettings.TipoSimbolo[]));
            }
            catch { }
            try
            {
                ArraySimboli_j = (EditorSettings.TipoSimbolo[])info.GetValue("ArraySimboli_j", typeof(EditorSettings.TipoSimbolo[]));
            }
            catch { }
            // The current format stores a list of arrays; if reading that type fails, the catch
            // retries the same key as a single array.
            try
            {
                ArrayComposizioni = (List< EditorSettings.TipoComposizione[]>)info.GetValue("ArrayComposizioni", typeof(List<EditorSettings.TipoComposizione[]>));
            }
            catch
            {
                try
                {
                    Old_ArrayComposizioni = (EditorSettings.TipoComposizione[])info.GetValue("ArrayComposizioni", typeof(EditorSettings.TipoComposizione[]));
                    // If the legacy array is null or empty, ArrayComposizioni keeps its null
                    // initializer instead of becoming an empty list.
                    if (Old_ArrayComposizioni != null && Old_ArrayComposizioni.Length > 0)
                    {
                        // Each legacy entry is put in group "GENERALE" with groupIndex 0, then the
                        // whole array becomes the only element of the new list. So a three-entry
                        // old array loads as one group of three.
                        for (int i = 0; i < Old_ArrayComposizioni.Length; i++)
                        {
                            Old_ArrayComposizioni[i].gruppo = "GENERALE";
                            Old_ArrayComposizioni[i].groupIndex = 0;
                        }
                        ArrayComposizioni = new List<EditorSettings.TipoComposizione[]>();
                        ArrayComposizioni.Add(Old_ArrayComposizioni);
                    }
                    
                }
                catch { }
            }
            try
            {
                ArrayTesti = (EditorSettings.TipoTesto[])info.GetValue("ArrayTesti", typeof(EditorSettings.TipoTesto[]));
            }
            catch { }
            try
            {
                TxtSet = (EditorSettings.TxtSettings)info.GetValue("TxtSet", typeof(EditorSettings.TxtSettings));
            }
            catch { }
            try
            {
                DataType = (EditorSettings.SourceDataType)info.GetValue("DataType", typeof(EditorSettings.SourceDataType));
            }
            catch { }
            try
            {
                TipoPrompt = (EditorSettings.PromptType)info.GetValue("TipoPrompt", typeof(EditorSettings.PromptType));
            }
            catch { }
            try
            {
                TipoFronteRetro = (EditorSettings.RearFrontType)info.GetValue("TipoFronteRetro", typeof(EditorSettings.RearFrontType));
            }
            catch { }
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Key strings must match the constructor's strings exactly; if one side is renamed, that
        /// value is silently dropped on load because the constructor swallows the error.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
System.Runtime.Serialization.StreamingContext ctxt)
        {
            info.AddValue("AppGUID", AppGUID);
            info.AddValue("UILanguage", UILanguage);
            info.AddValue("SelectedLanguages", SelectedLanguages);
            info.AddValue("projectFileName", projectFileName);
            info.AddValue("OggettiFronte", OggettiFronte);
            info.AddValue("OggettiRetro", OggettiRetro);
            info.AddValue("FronteRetro", FronteRetro);
            info.AddValue("Ruota90", Ruota90);
            info.AddValue("ZoomFactor", ZoomFactor);
            info.AddValue("Resolution", Resolution);
            info.AddValue("totalWidth", totalWidth);
            info.AddValue("totalHeight", totalHeight);
            info.AddValue("ProjectWidth", ProjectWidth);
            info.AddValue("ProjectHeight", ProjectHeight);
            info.AddValue("stringConnection", stringConnection);
            info.AddValue("DBname", DBname);
            info.AddValue("tableName", tableName);
            info.AddValue("MetricScale", MetricScale);
            info.AddValue("HorizontalDivision", HorizontalDivision);
            info.AddValue("VerticalDivision", VerticalDivision);
            info.AddValue("LeftMargin", LeftMargin);
            info.AddValue("RightMargin", RightMargin);
            info.AddValue("Interline", Interline);
            info.AddValue("Interspace", Interspace);
            info.AddValue("GridSize", GridSize);
            info.AddValue("DevModeArray", DevModeArray);
            info.AddValue("objectCounter", objectCounter);
            info.AddValue("numCopie", numCopie);
            info.AddValue("nomeStampante", nomeStampante);

            info.AddValue("Settings", Settings);
            info.AddValue("ArraySimboli", ArraySimboli);
            info.AddValue("ArraySimboli_j", ArraySimboli_j);
            // Always written in list form, so a file loaded through the legacy path is saved in
            // the current format next time.
            info.AddValue("ArrayComposizioni", ArrayComposizioni);
            info.AddValue("ArrayTesti", ArrayTesti);
            info.AddValue("TxtSet", TxtSet);
            info.AddValue("DataType", DataType);
            info.AddValue("TipoPrompt", TipoPrompt);
            info.AddValue("TipoFronteRetro", TipoFronteRetro);
        }

        #endregion

    }
}
