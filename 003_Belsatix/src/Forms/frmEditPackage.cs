namespace Belsatix.Forms
{
    /// <summary>
    /// Edits a package (or shows a delivered one): the package screen of frmNewPackages, given
    /// thisPackage and filled by loadPackageData.
    /// </summary>
    public class frmEditPackage : frmNewPackages
    {
    }
}
