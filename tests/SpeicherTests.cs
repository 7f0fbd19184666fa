/*
 * Checks how the Speicher history inserts at its cursor and empties, and that Settings is read
 * from its file. The assembly attribute also stops PlayerTests from running in parallel.
 */
using Xunit;

// The engine's state is static, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SpeicherTests
{
    [Fact]
    public void VerlaufFuegtAmCursorEinUndLeert()
    {
        Player.Start();
        Speicher.SceneSafe_Static(3);
        Speicher.SceneSafe_Static(5);
        Speicher.aSceneChange_static(false);
        Speicher.SceneSafe_Static(7);
        // Saving 3 and 5, stepping back once, then saving 7 inserts 7 at the cursor, giving 3, 7,
        // 5.
        Assert.Equal(new[] { 3, 7, 5 }, Speicher.Instance.lastScene);
        Assert.Equal(2, Speicher.getaScene_Static());
        Assert.Equal(7, Speicher.getScene_Static());
        Speicher.clear_Static();
        Assert.Equal(0, Speicher.getScenelength_Static());
        Assert.Equal(0, Speicher.getaScene_Static());
    }

    [Fact]
    public void EinstellungenKommenAusDerDatei()
    {
        var settings = Dweiss.Settings.Instance;
        Assert.Equal("https://example.org/beamer/hilfe", settings.link);
        Assert.Equal("https://example.org/beamer/anleitung.pdf", settings.pdflink);
        Assert.Equal("Externer Link", settings.dialogtitel);
        Assert.False(settings.show);
        Assert.True(settings.showgit);
    }
}
