/*
 * A plain serializable holder for layout and print values: sheet size, margins, grid counts and
 * spacing, printer name and settings, area lists, and the import data.
 */
using System;
using System.Collections;

namespace Copernico
{
    /// <summary>
    /// Serialization includes every field, so objects stored here or inside the Queue and
    /// ArrayLists must also be serializable, or serialization throws.
    /// </summary>
    [Serializable]
    internal class BeanXsalvatagSuFile
    {
        public string orientamento;
        public byte[] arrayDEVMODE_PrintDialog;
        public CopernicoPrinterSettings datiImpostStamp;
        public double larghezzaFoglio = 0;            
        public double lunghezzaFoglio = 0;            
        public double margSx = 1;
        public double margDx = 1;
        public double margSup = 0;
        public double margInf = 0;
        /// <summary>
        /// The row and column counts start at 1, so a new instance describes a one-by-one grid.
        /// </summary>
        public int righe = 1;
        public int colonne = 1;
        public double distTraRig = 0;                 
        public double distTraCol = 0;                 
        public int numCopie_Registr = 1;          // num copie registrazione dati
        public string nomeStampante = "";
        /// <summary>
        /// The collections start as null rather than empty, so check them before enumerating.
        /// </summary>
        public Queue listaAree = null;
        public ArrayList listaDisegni = null;
        public ArrayList listaAreeCodBar = null;
        public DatiTransazioneImport datiTransazioneImport = null;
    }
}
