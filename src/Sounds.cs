using System.Media;


namespace ModelSolver
{
    /// <summary>
    /// Plays Windows standard sounds.
    /// </summary>
    public class Sounds
    {
        /// <summary>
        /// Play the asterisk sound.
        /// </summary>
        public static void Asterisk()
        {
            // Each method plays the sound the user's Windows scheme assigns to that event. If no
            // sound is assigned, nothing is heard.
            SystemSounds.Asterisk.Play();
        }

        /// <summary>
        /// Play the beep sound.
        /// </summary>
        public static void Beep()
        {
            SystemSounds.Beep.Play();
        }

        /// <summary>
        /// Play the exclamation sound.
        /// </summary>
        public static void Exclamation()
        {
            SystemSounds.Exclamation.Play();
        }

        /// <summary>
        /// Play the hand sound.
        /// </summary>
        public static void Hand()
        {
            SystemSounds.Hand.Play();
        }

        /// <summary>
        /// Play the question sound.
        /// </summary>
        public static void Question()
        {
            SystemSounds.Question.Play();
        }
    }
}
