namespace ImportSoftwareData
{
    /// <summary>The input an ITR reader was given; ReadDataItr2 (ITR-2) hands it on as the form number of ClsCommon's readers.</summary>
    public enum InputType
    {
        Xml = 1,
        Json = 2
    }
}
