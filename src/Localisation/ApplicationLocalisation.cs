/*
 * Loads each Name=Text line of the embedded phrases resource into a dictionary when Instance is
 * built, then looks phrases up by name.
 */
using System.Collections.Generic;
using System.IO;

namespace Home.Localisation
{
    /// <summary>
    /// The program's phrases, read from Phrases.txt (one "Name=Text" a line) that ships in the program
    /// </summary>
    public class ApplicationLocalisation
    {
        public static readonly ApplicationLocalisation Instance = new ApplicationLocalisation();

        ApplicationLocalisation()
        {
            using (var reader = new StreamReader(typeof(ApplicationLocalisation).Assembly.GetManifestResourceStream("Phrases.txt")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Splitting into at most two parts keeps any later '=' in the text: "A=b=c"
                    // gives "A" and "b=c"; a line without '=' throws at parts[1].
                    string[] parts = line.Split(new[] { '=' }, 2);
                    // A repeated name keeps its last text.
                    m_phrases[parts[0]] = parts[1];
                }
            }
        }

        public string GetPhrase(string name)
        {
            // An unknown name throws KeyNotFoundException.
            return m_phrases[name];
        }

        readonly Dictionary<string, string> m_phrases = new Dictionary<string, string>();
    }
}
