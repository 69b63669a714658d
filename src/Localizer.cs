using System.Resources;

internal static class Localizer
{
    /// <summary>
    /// The program's translated messages. Their keys come from StringLookup.
    /// </summary>
    internal static ResourceManager Messages = new ResourceManager("Strings", typeof(Localizer).Assembly);
}
