/*
 * Checks UIManager through a new Scene per test: waking makes it the singleton, both toggles set
 * group visibility as expected, and lines sent through Scene.Send set the name and HP text.
 */
using Xunit;

// One scene a test; UIManager.Singleton is shared, so these run one at a time.
public class Tests
{
    /// <summary>
    /// xUnit creates a Tests instance per test, so each test wakes its own Scene's manager.
    /// </summary>
    readonly Scene scene = new Scene();

    [Fact]
    public void WakingMakesTheScenesManagerTheSingleton() => Assert.Same(scene.ui, UIManager.Singleton);

    [Fact]
    public void SpawnGroupToggleKeepsGroupAndFlagTogether()
    {
        scene.ui.SpawnGroupToggle();
        Assert.Equal((true, true), (scene.spawnGroup.activeSelf, scene.ui.SpawnGroupActive));
        // 7 keeps the group shown, 0 hides it, 1 shows it again.
        scene.ui.SpawnGroupToggle(7);
        Assert.Equal((true, true), (scene.spawnGroup.activeSelf, scene.ui.SpawnGroupActive));
        scene.ui.SpawnGroupToggle(0);
        Assert.Equal((false, false), (scene.spawnGroup.activeSelf, scene.ui.SpawnGroupActive));
        scene.ui.SpawnGroupToggle(1);
        Assert.Equal((true, true), (scene.spawnGroup.activeSelf, scene.ui.SpawnGroupActive));
    }

    [Fact]
    public void PlayerHUDToggleShowsThenFlips()
    {
        scene.ui.PlayerHUDToggle(1);
        Assert.True(scene.playerStats.activeSelf);
        scene.ui.PlayerHUDToggle();
        Assert.False(scene.playerStats.activeSelf);
    }

    [Fact]
    public void TypedLinesSetNameAndTruncatedHP()
    {
        scene.Send("SetUIPlayerName Ann");
        // Invariant-culture conversion reads the dot as a decimal point.
        scene.Send("SetUIHP 99.9");
        Assert.Equal(("Ann", "99"), (scene.name.text, scene.hp.text));
    }
}
