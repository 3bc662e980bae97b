/*
 * A serializable record of import settings: file type, name, path and separator, table or query
 * name, column names and count, record selection, data to print, and related flags.
 */
using System;
using System.Collections;

namespace Copernico
{
    /// <summary>
    /// An instance sits in BeanXsalvatagSuFile.datiTransazioneImport, so it is serialized along
    /// with that object.
    /// </summary>
    [Serializable]
    internal class DatiTransazioneImport
    {
        public string tipoFileDati = null;       
        public string nomeTabella = null;        
        public string nomeFileDati = null;
        public string pathFileDati = null;      
        public string tipoSeparatoreDati = null;
        public string tipoSepSelezNellaCombo = null;     
        public string tipoTabella = null;                
        public string nomeQuery = null;
        public bool isPrimaRigaNomCol = false;           
        public ArrayList listNomiColonne = null;
        /// <summary>
        /// Nothing here ties numeroColonne to listNomiColonne, so code that changes one must update
        /// the other.
        /// </summary>
        public int numeroColonne = 0;                    
        public ArrayList listNomiColonneUtility = null;  
        public string[] KeySelezRecord_Xstampa = null;   
        public bool isSelezTuttiRecord_Xstampa = false;  
        public ArrayList listDatiDaStampare = null;
        public ArrayList listQuantAppSalv = null;
        public bool isCampoEuro = false;
        public ArrayList indexCampoEuro = null;
        public string nomeColonnaQuant = null;
        public bool isTabellaMultiSpool = false;
    }
}
