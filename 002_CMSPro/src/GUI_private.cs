namespace CMSPro
{
    /// <summary>Message texts of the login window, from the program's resources.</summary>
    public static class GUI_private
    {
        /// <summary>Shown when the ID or password is wrong.</summary>
        public static string contentFactory()
        {
            return Properties.Resources.AST_LOGIN_ERROR;
        }

        /// <summary>Shown when the live program cannot be started.</summary>
        public static string contentFactory2()
        {
            return Properties.Resources.AST_CMS_CANNOT_EXECUTE_PLAYER;
        }
    }
}
