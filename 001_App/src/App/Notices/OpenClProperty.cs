namespace App.Notices
{
    /// <summary>
    /// The values are passed to native code as-is, so renumbering any member breaks the native
    /// call.
    /// </summary>
    internal enum OpenClProperty
    {
        Platform = 4228,
        CL_GL_CONTEXT_KHR = 8200,
        CL_EGL_DISPLAY_KHR = 8201,
        CL_GLX_DISPLAY_KHR = 8202,
        CL_WGL_HDC_KHR = 8203,
        CL_CGL_SHAREGROUP_KHR = 8204
    }
}
