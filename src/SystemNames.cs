/*
 * Holds the text names of the system values. Each name is the field name prefixed with System.,
 * and a new entry should follow the same form.
 */
namespace ModelSolver
{
    /// <summary>
    /// The well-known names for the limited system variables and methods available in the program.
    /// </summary>
    public class SystemNames {
        /// <summary>
        /// These are public static fields, not constants, so any code can reassign one and every
        /// later reader sees the new text.
        /// </summary>
        public static string DefaultDx = "System.DefaultDx";
        public static string DisplayInterval = "System.DisplayInterval";
        public static string Dx = "System.Dx";
        public static string InitialX = "System.InitialX";
        public static string NormalDistribution = "System.NormalDistribution";
        public static string Pi = "System.Pi";
        public static string Retries = "System.Retries";
        public static string SolutionInterval = "System.SolutionInterval";
        public static string Starting = "System.Starting";
        public static string Steps = "System.Steps";
        public static string StopAt = "System.StopAt";
        public static string Tries = "System.Tries";
        public static string WhiteNoise = "System.WhiteNoise";
        public static string X = "System.X";
        public static string BiggestDx = "System.BiggestDx";
        public static string SmallestDx = "System.SmallestDx";
        public static string ElapsedTime = "System.ElapsedTime";
        public static string IntegrationError = "System.IntegrationError";
    }
}
