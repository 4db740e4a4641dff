/*
 * Checks that DisplayLanguageProvider returns a stored language code unchanged and falls back to
 * the current UI culture when the stored code is null or empty.
 */
using System.Globalization;
using QuareFen.Core.Contracts;
using Xunit;

namespace QuareFen.Tests;

public class DisplayLanguageProviderTests
{
    [Fact]
    public void Code_IsTheStoredCode()
    {
        Assert.Equal("de-DE", new DisplayLanguageProvider("de-DE").Code);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("")]
    public void Code_FallsBackToTheUICultureWhenNothingIsStored(string stored)
    {
        // The culture is shared state, so it is restored in finally even when the assertion fails.
        var previous = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
        try
        {
            Assert.Equal("fr-FR", new DisplayLanguageProvider(stored).Code);
        }
        finally
        {
            CultureInfo.CurrentUICulture = previous;
        }
    }
}
