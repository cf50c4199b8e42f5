using UnityEngine;
using Xunit;

public class LevelDataTests
{
    [Fact]
    public void LevelA2ReadsItsNamedValuesIntoTheTablesAndItsPinsStickToItsBlock()
    {
        // The level tables are static, so both resets come first to keep values from earlier tests
        // out.
        Host.Reset();
        GameStatics.Reset();
        var levels = new GameObject("LevelSSS");
        levels.AddComponent<Level_A2>();

        GameObject.Find("LevelSSS").GetComponent<Level_A2>().ReadLevel();

        Assert.Equal(6, LevelController.numOfPins);
        Assert.Equal(1, LevelController.numOfBlocks);
        Assert.Equal(1, LevelController.block_type[1]);
        for (int i = 1; i <= LevelController.numOfPins; i++)
        {
            Assert.Equal(1, LevelController.dart_type[i]);
            Assert.Equal(LevelController.block_color[1], LevelController.dart_color[i]);
        }
    }
}
