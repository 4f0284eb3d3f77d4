/*
 * Keeps an ordered list of AtlTool objects that XmlSerializer writes to one file and reads back
 * from it, as repeated Tool elements under a Tools root, through the Tools array property. Ouvrir
 * returns a new instance rather than filling this one, and both it and Enregistrer swallow every
 * exception; Enregistrer returns false when saving failed. MAJListe and MAJMenu copy the list into
 * the controls only once, so they must be called again after Ajouter, Monter, Descendre or
 * Supprimer.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace rennero.common
{
    [XmlRoot("Tools")]
    public class AtlTools
    {
        // Variables
        private string m_NomFichier;
        /// <summary>
        /// Private, so it is not serialized itself; its order is the saved, listed and menu order.
        /// </summary>
        private ArrayList m_Tools;

        // Constructeur
        public AtlTools(string NomFichier)
        {
            m_NomFichier = NomFichier;
            m_Tools = new ArrayList();
        }


        // Constructeur
        public AtlTools()
        {
            // XmlSerializer needs this public parameterless constructor, and the path stays null
            // until Ouvrir sets it.
            m_Tools = new ArrayList();
        }

        // Liste des Outils
        [XmlElement("Tool")]
        public AtlTool[] Tools
        {
            get
            {
                AtlTool[] TbTools = new AtlTool[m_Tools.Count];
                m_Tools.CopyTo(TbTools);
                return TbTools;
            }

            set
            {
                if (value == null)
                    return;

                // Replaces the whole list, and unlike Ajouter it keeps null entries.
                m_Tools.Clear();
                foreach (AtlTool Tool in value)
                {
                    m_Tools.Add(Tool);
                }
            }
        }

        // Fonction d'enregistrement
        public bool Enregistrer()
        {
            XmlSerializer s = new XmlSerializer(typeof(AtlTools));
            try
            {
                // A null path or any I/O or serialization failure ends in the catch, which
                // returns false.
                TextWriter w = new StreamWriter(m_NomFichier);
                s.Serialize(w, this);
                w.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Fonction d'ouverture
        public AtlTools Ouvrir()
        {
            // Returned when the file is missing or unreadable: an empty list with the same path,
            // so the result is never null.
            AtlTools Outils = new AtlTools(m_NomFichier);
            XmlSerializer s = new XmlSerializer(typeof(AtlTools));
            TextReader r = null;

            try
            {
                r = new StreamReader(m_NomFichier);
                Outils = (AtlTools)s.Deserialize(r);
            }
            catch
            {
            }

            if (r != null)
                r.Close();

            // The serializer built the object with the parameterless constructor, so the path is
            // copied back for a later Enregistrer.
            Outils.m_NomFichier = m_NomFichier;

            return Outils;
        }

        // Fonction d'ajout d'un Outil (Tool)
        public void Ajouter(AtlTool tool)
        {
            if (tool == null) return;
            m_Tools.Add(tool);
        }

        // Fonction Monter
        public void Monter(int Num)
        {
            // Example: with [A,B,C] and Num 2, C is removed and inserted at 1, giving [A,C,B]. An
            // index past the end throws.
            if (Num < 1)
                return;

            AtlTool ToolDeplace = (AtlTool)m_Tools[Num];

            m_Tools.RemoveAt(Num);
            m_Tools.Insert(Num - 1, ToolDeplace);
        }

        // Fonction Descendre
        public void Descendre(int Num)
        {
            // Example: with [A,B,C] and Num 0 the result is [B,A,C]. A negative Num passes this
            // check and throws.
            if (Num >= m_Tools.Count - 1)
                return;

            AtlTool ToolDeplace = (AtlTool)m_Tools[Num];

            m_Tools.RemoveAt(Num);
            m_Tools.Insert(Num + 1, ToolDeplace);
        }

        // Remise à jour des entrées
        public void MAJListe(ListView liste)
        {
            liste.Clear();

            foreach (AtlTool tool in Tools)
            {
                // Item i matches m_Tools index i, which is the index Monter, Descendre and
                // Supprimer take.
                liste.Items.Add(tool.m_Nom);
            }
        }

        // Remise a jour du menu
        public void MAJMenu(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Clear();

            int Num = 0;

            foreach (AtlTool tool in Tools)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                menu.DropDownItems.Add(item);

                item.Text = tool.m_Nom;

                // Tag holds the position as text, so the third tool gets "2".
                item.Tag = Num.ToString();
                item.Click += new System.EventHandler(OnCommande);
                Num++;
            }
        }

        public void OnCommande(object sender, EventArgs e)
        { 
        }

        // Fonction Reset
        public void Reset()
        {
            m_Tools.Clear();
        }

        // Fonction de supression d'un outil
        public void Supprimer(int index)
        {
            // Out-of-range indexes are ignored instead of throwing.
            if (index < 0)
                return;

            if (index >= m_Tools.Count)
                return;

            m_Tools.RemoveAt(index);
        }

        public void ShowOptions(int p)
        {

        }
    }
}
