// The part of the main scene for graffiti levels, the exit dialog and the tester menus (the
// first-time tips and the graffiti block and dart prefabs are filled in GameScene.cs).
using UnityEngine;

public static partial class GameScene
{
    static partial void BuildTips(GameObject main, LevelController lc, GameObject bb2, GameObject menu)
    {
        // The chosen level's date drawn on the board; while it is there, choosing a level tells
        // whether it is a graffiti (weekend) level.
        Child(menu, "LevelName2");

        // The weekend fade in front of the camera, with its two captions.
        GameObject fade = Prefab("FadeEffect", typeof(FadeEffect1), typeof(FadeInSprite3), typeof(FadeOutSprite3));
        foreach (string caption in new[] { "Weekend1", "Weekend3" }) Child(fade, caption, typeof(FadeInSprite3), typeof(FadeOutSprite3));
        lc.fadeEffectPrefab = fade;

        // The graffiti fail page's lamp, which a dart past the top edge puts out.
        Child(menu, "FailMenuGraffiti/eraser", typeof(EraserPinKeeper));

        // The exit dialog that Escape drops on the main menu, with the main camera at its menu place
        // (changeCameraView's view 0); ExitController names the copy.
        Root("Main Camera").transform.position = new Vector3(-7.65f, 0f, -8.4f);
        GameObject exit = Prefab("ExitPrefab", typeof(ExitController));
        Button(exit, "Butt-Exit-Yes");
        Button(exit, "Butt-Exit-No");
        lc.exitPrefab = exit;

        // The tester menus on the UI camera, closed until a button opens them. Their buttons are
        // read through Physics2D, so they carry 2D colliders.
        Button(menu, "FirstMenu/Butt-Unlock");
        GameObject ui = Root("CameraUI");
        Child(ui, "TesterMenu2", typeof(TesterMenu2)).GetComponent<TesterMenu2>().uiCamera = ui.GetComponent<Camera>();
        Child(ui, "TesterMenu3", typeof(TesterMenu3)).GetComponent<TesterMenu3>().uiCamera = ui.GetComponent<Camera>();
        foreach (string tester in new[] { "TesterMenu2", "TesterMenu3" })
        {
            foreach (string b in new[] { "/Sec-OK", "/Sec-Cancel" }) Child(ui, tester + b).AddComponent<BoxCollider2D>();
            Child(ui, tester).SetActive(false);
        }
    }
}
