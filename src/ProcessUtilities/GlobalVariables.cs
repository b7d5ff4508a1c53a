namespace ProcessUtilities
{
    public static class GlobalVariables
    {
        /// <summary>
        /// Set by RomFolderIsValid when framework\arm64\boot.oat exists; then that boot.oat is decoded
        /// instead of the one in framework\arm.
        /// </summary>
        public static bool isRom64Bit = false;
    }
}
