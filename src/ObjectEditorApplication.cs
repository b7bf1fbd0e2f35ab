using System;
using System.Windows.Forms;

using Home.Object;

namespace Home.ObjectEditor
{
    public static class ObjectEditorApplication
    {
        /// <summary>
        /// The main window
        /// </summary>
        public static MainForm Editor { get; private set; }

        /// <summary>
        /// Opens the main window on the objects folder, the first argument, else ./objects
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(Start(args.Length > 0 ? args[0] : "objects"));
        }

        /// <summary>
        /// Loads the objects of the folder and makes the main window
        /// </summary>
        public static MainForm Start(string objectsFolder)
        {
            ObjectManager.Instance = new ObjectManager(objectsFolder);
            Editor = new MainForm();
            return Editor;
        }
    }
}
