/*
 * Moves a background block back and forth between two mirrored points around its starting
 * position, using iTween. Start sizes the block and sets its speed from LevelController's
 * back_block arrays at index backWoodNumber. Each finished tween calls NextMove, which flips the
 * offset and starts the next leg. The Effect_ methods can be called at any time to reverse the
 * travel, toggle the speed or add a half turn.
 */
using UnityEngine;

public class BackWoodController2 : MonoBehaviour
{
    Vector3 basePos;
    float v1;
    public int backWoodNumber;

    bool mustChangeDirection; //mustChangeDirection, direction, deltaX, deltaY, x1, y1, z1: properties of block
    float deltaX;
    float deltaY;
    float deltaZ;

    float direction = 1.0f; //-1 OR +1 for toggle left and right

    float speedScale;

    Vector3 newRot;




    void Start()
    {

        // Every target is computed relative to this captured position. It must be read before the
        // first tween moves the object.
        basePos = transform.position;

        float tt1 = UnityEngine.Random.Range(1.0f, 3.0f); //random time delta
        transform.localScale = new Vector3(LevelController.back_block_l1[backWoodNumber], LevelController.back_block_t1[backWoodNumber], LevelController.back_block_z1[backWoodNumber]);

        newRot = new Vector3(0, LevelController.back_block_z_rotation[backWoodNumber], 0);

        // The speed is in units per second. For example, back_block_delta_tt = 3 gives v1 = 5.
        v1 = 15.0f / (LevelController.back_block_delta_tt[backWoodNumber]);
        randomMove();


    }

    /// <summary>
    /// Despite its name, this uses only fixed values and the level arrays, with no randomness. It
    /// starts the first leg toward basePos plus the stored deltas.
    /// </summary>
    void randomMove()
    {

        float maxspeed = 15.0f;
        float tt1 = 1.0f; //random speed
        float tt2 = 1.0f; //ln of speed movment next step
        speedScale = 1.0f;

        deltaX = LevelController.back_block_delta_xx[backWoodNumber];
        deltaY = LevelController.back_block_delta_yy[backWoodNumber];
        deltaZ = 0;

        // A deltaX of 0 also gives direction -1.
        if (deltaX > 0)
        {
            direction = 1.0f;
        }
        else
        {
            direction = -1.0f;
        }

        Vector3 bp1 = new Vector3(basePos.x + deltaX, basePos.y + deltaY, basePos.z + deltaZ);
        iTween.MoveTo(this.gameObject, iTween.Hash("position", (bp1), "speed", (v1 * speedScale), "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "NextMove", "islocal", true));
    }


    /// <summary>
    /// iTween calls this through oncomplete. Negating the deltas alternates the targets, so with
    /// delta (2, 0) they run basePos + (2, 0), then basePos + (-2, 0), and so on.
    /// </summary>
    public void NextMove()
    {
        deltaX = -deltaX;
        deltaY = -deltaY;

        Vector3 bp1 = new Vector3(basePos.x + deltaX, basePos.y + deltaY, basePos.z + deltaZ);
        iTween.MoveTo(this.gameObject, iTween.Hash("position", (bp1), "speed", (v1 * speedScale), "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "NextMove", "islocal", true));
    }

    /// <summary>
    /// This turns the block toward the opposite end right away, from wherever it is. Because the
    /// tween uses speed, not time, the shorter remaining distance takes proportionally less time.
    /// </summary>
    public void Effect_Direction()
    {
        deltaX = -deltaX;
        deltaY = -deltaY;

        Vector3 bp1 = new Vector3(basePos.x + deltaX, basePos.y + deltaY, basePos.z + deltaZ);
        iTween.MoveTo(this.gameObject, iTween.Hash("position", (bp1), "speed", (v1 * speedScale), "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "NextMove", "islocal", true));
    }

    /// <summary>
    /// This toggles between normal and double speed, then restarts the tween toward the current
    /// target so the new speed applies at once.
    /// </summary>
    public void Effect_Speed()
    {
        if (speedScale == 1.0f)
        {
            speedScale = 2.0f;
        }
        else
        {
            speedScale = 1.0f;
        }

        Vector3 bp1 = new Vector3(basePos.x + deltaX, basePos.y + deltaY, basePos.z + deltaZ);
        iTween.MoveTo(this.gameObject, iTween.Hash("position", (bp1), "speed", (v1 * speedScale), "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "NextMove", "islocal", true));

    }

    public void Effect_Rotation()
    {
        // Each call adds another 180 degrees on z to the stored target, so the angle keeps growing
        // across calls instead of switching between two values.
        newRot = new Vector3(newRot.x, newRot.y, newRot.z + 180);
        iTween.RotateTo(this.gameObject, iTween.Hash("rotation", (newRot), "time", (0.5f), "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "islocal", true));

    }




}
