namespace DataEditorX.Language
{
    /// <summary>
    /// The messages of the language file; each member's name is its key there.
    /// </summary>
    public enum LMSG
    {
        loadconfigerror,
        errormarginandstampsize,
        savecongifInvalidformat,
        ImageQualityinvalidvalue,
        ImageQualityinvalidnumber,
        saveconfigsuccess,
        saveconfigerror,
        saveconfigfail,
        resetconfignull,
        resetconfigsuccess,
        resetconfigerror,
    }
}
