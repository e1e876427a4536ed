namespace App.Core
{
    internal sealed partial class DownloadService
    {
        /// <summary>
        /// Computed once when the type initializes. Later changes to what vp() returns are not
        /// picked up.
        /// </summary>
        private static string storagePath = FormBuilder.aps(vp(), StringResourceLoader.vn(1381));
    }
}
