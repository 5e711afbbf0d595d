using UnityEngine;

namespace CyvaNex.Save
{
    public class SaveInterfaceManager
    {
        /// <summary>
        /// Static, so one backend is shared app-wide; setting again replaces it.
        /// </summary>
        private static SaveInterface m_SaveSystem;

        /// <summary>
        /// This method sets which save interface the app should listen to
        /// </summary>
        public static void SetSaveSystem(SaveInterface saveSystem)
        {
            m_SaveSystem = saveSystem;
        }

        /// <summary>
        /// This method returns the save interface that the app is listening to
        /// </summary>
        public static SaveInterface GetInterface()
        {
            // A null result is still returned after logging, so callers must check IsValid or
            // handle null themselves.
            if (m_SaveSystem == null)
            {
                Debug.LogError("No save interface set! This will not save");
            }

            return m_SaveSystem;
        }

        /// <summary>
        /// This method checks if a save interface is set
        /// </summary>
        public static bool IsValid()
        {
            return m_SaveSystem != null;
        }
    }
}
