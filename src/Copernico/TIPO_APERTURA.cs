namespace Copernico
{
    /// <summary>
    /// How a field dialog is opened: FIELD from an existing field object (its double-click); new
    /// fields pass 1 (date) and 2 (time, counter). The dialogs do not read it.
    /// </summary>
    public static class TIPO_APERTURA
    {
        public const int FIELD = 0;
    }
}
