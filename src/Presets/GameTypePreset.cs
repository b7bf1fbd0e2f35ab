/*
 * Defines preset properties that customise an object. Each property has a name, the object data it
 * works on, and a validity flag that raises ValidChanged whenever it is set. The mini-game type
 * property starts out valid and shows a game type control. When the selected type changes, it
 * swaps the template on the object data for the matching one.
 */
using System;
using System.Windows.Forms;

using Home.Object;
using Home.Object.Templates;

namespace Home.ObjectEditor.Presets
{
    //------------------------------------------------------------------------------
    /// <summary>
    /// Base class for object customisation (for presets). A PresetProperty has a name, 
    /// a validity property as well as the ability to customise the object def
    /// </summary>
    public abstract class PresetProperty
    {
        //--------------------
        // constructors
        //--------------------
        public PresetProperty(string name, ObjectData objectData)
        {
            m_name = name;
            // This reference is shared with whoever created the property, so subclasses change
            // that object data directly.
            m_objectData = objectData;
        }

        //--------------------
        // events    
        //--------------------
        public event EventHandler ValidChanged;

        //--------------------
        // properties
        //--------------------
        public string Name
        {
            get
            {
                return m_name;
            }
        }

        //--------------------
        public virtual PresetControl PropertyControl
        {
            get
            {
                // A null control means the property shows no UI.
                return null;
            }
        }

        //--------------------
        public bool IsValid
        {
            get
            {
                return m_isValid;
            }

            protected set
            {
                // The event fires on every set, even when the value is unchanged.
                m_isValid = value;

                //Fire the valid event.
                if (ValidChanged != null)
                {
                    ValidChanged(this, EventArgs.Empty);
                }
            }
        }

        //--------------------
        // methods - public
        //--------------------
        public virtual void Customise(IObjectDef objectDef)
        {
        }
        

        //--------------------
        // variables
        //--------------------
        protected ObjectData    m_objectData;

        string      m_name;

        /// <summary>
        /// Starts false until a subclass sets it.
        /// </summary>
        bool m_isValid;
    }
    
    //===============================================================================
    class MiniGameTypeProperty : PresetProperty
    {
        public MiniGameTypeProperty(ObjectData objectData)
            : base("MiniGameType", objectData)
        {
            // This is set in the constructor, before anyone can subscribe, so no ValidChanged
            // listener is notified of it.
            IsValid = true;
            m_body = new GameTypeControl();
            // After this, the template is only changed in response to the control, never by this
            // class on its own.
            m_body.GameTypeChanged += new EventHandler(OnGameTypeChanged);
        }

        public override PresetControl PropertyControl
        {
            get { return m_body; }
        }

        private void OnGameTypeChanged(object sender, EventArgs e)
        {
            string templateName = null;

            // kStandard maps to "active_minigame" and kEmbedded to "scene_minigame". Any other
            // type leaves templateName null, and the template stays unchanged.
            if (m_body.SelectedGameType == GameTypeControl.GameType.kStandard)
            {
                templateName = "active_minigame";
            }
            else if (m_body.SelectedGameType == GameTypeControl.GameType.kEmbedded)
            {
                templateName = "scene_minigame";
            }

            if (templateName != null)
            {
                Template template = TemplateManager.GetTemplate(templateName);
                // If the template manager finds no template by that name, the object keeps its
                // current template.
                if (template != null)
                {
                    m_objectData.ObjectTemplate = template;
                }
            }
        }

        GameTypeControl m_body;
    }
}
