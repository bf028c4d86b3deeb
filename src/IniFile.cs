/*
 * Loads a text file of bracketed section headers and key=value lines into memory, lets callers
 * read and change the values, and writes the whole set back out on Save. Sections keeps section
 * names in order of first appearance, and Valeurs keeps each section's pairs in insertion order,
 * so Save writes them back in that same order. The constructor parses through SetValue, so a key
 * repeated in the file keeps its first position and its last value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SETLINE
{
    /// <summary>
    /// Fichier de configuration SETLINE.ini : sections [SECTION] de lignes cle=valeur.
    /// </summary>
    public class IniFile
    {
        private readonly string Chemin;
        /// <summary>
        /// Section order is kept in this list because Save walks it; Valeurs is only looked up by
        /// name.
        /// </summary>
        private readonly List<string> Sections = new List<string>();
        /// <summary>
        /// Each section holds a list of pairs rather than a dictionary, so key order survives a
        /// load and save.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> Valeurs = new Dictionary<string, List<KeyValuePair<string, string>>>();

        public IniFile(string chemin)
        {
            Chemin = chemin;
            // With no file, the object starts empty and every GetValue returns "".
            if (!File.Exists(chemin))
                return;
            string section = "";
            foreach (string ligne in File.ReadAllLines(chemin, Encoding.UTF8))
            {
                // Trimming lets indented headers and keys match, and strips trailing spaces from
                // values.
                string l = ligne.Trim();
                if (l.StartsWith("[") && l.EndsWith("]"))
                    section = l.Substring(1, l.Length - 2);
                else if (l.IndexOf('=') > 0)
                    SetValue(section, l.Substring(0, l.IndexOf('=')), l.Substring(l.IndexOf('=') + 1));
            }
        }

        /// <summary>
        /// Valeur de la cle, "" si la section ou la cle n'existe pas.
        /// </summary>
        public string GetValue(string section, string cle)
        {
            // Keys are compared with ==, so the match is exact and case-sensitive.
            if (Valeurs.ContainsKey(section))
                foreach (KeyValuePair<string, string> kv in Valeurs[section])
                    if (kv.Key == cle)
                        return kv.Value;
            return "";
        }

        public void SetValue(string section, string cle, string valeur)
        {
            if (!Valeurs.ContainsKey(section))
            {
                Sections.Add(section);
                Valeurs[section] = new List<KeyValuePair<string, string>>();
            }
            List<KeyValuePair<string, string>> liste = Valeurs[section];
            // An existing key is replaced in place, so its position in the file does not move.
            int i = liste.FindIndex(kv => kv.Key == cle);
            if (i >= 0)
                liste[i] = new KeyValuePair<string, string>(cle, valeur);
            else
                liste.Add(new KeyValuePair<string, string>(cle, valeur));
        }

        /// <summary>
        /// Cree la section si besoin et y ajoute la cle.
        /// </summary>
        public void AddSection(string section, string cle, string valeur)
        {
            SetValue(section, cle, valeur);
        }

        public void RemoveSection(string section)
        {
            // Both collections must drop the name together, because Save indexes Valeurs by every
            // name in Sections.
            Sections.Remove(section);
            Valeurs.Remove(section);
        }

        public void Save()
        {
            StringBuilder texte = new StringBuilder();
            foreach (string section in Sections)
            {
                texte.Append("[" + section + "]\r\n");
                foreach (KeyValuePair<string, string> kv in Valeurs[section])
                    texte.Append(kv.Key + "=" + kv.Value + "\r\n");
            }
            // Creates the parent folder if it is missing. Everything not held in memory is then
            // overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(Chemin));
            File.WriteAllText(Chemin, texte.ToString(), Encoding.UTF8);
        }
    }
}
