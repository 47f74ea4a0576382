namespace SimDefinitions
{
    /// <summary>
    /// Request ID passed with data requests; DATA_REQUEST is 0.
    /// </summary>
    public enum DATA_REQUEST_ID : int
    {
        DATA_REQUEST = 0,
    }
}
