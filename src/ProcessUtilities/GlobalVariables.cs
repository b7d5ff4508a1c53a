namespace ProcessUtilities
{
    public static class GlobalVariables
    {
        /// <summary>
        /// Set by RomFolderIsValid: true when framework\arm64\boot.oat exists, and then that boot.oat is
        /// decoded instead of the one in framework\arm; false otherwise.
        /// </summary>
        public static bool isRom64Bit = false;
    }
}
