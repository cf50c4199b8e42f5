/*
 * Runs one block of a level: its build-up animation, its motion from LevelController's per-block
 * tables, and its response to pin hits. On a level's first view, Start runs makingBlock_Effect,
 * whose coroutines spawn and remove grid pieces while moving a shared HandBase and playing draw
 * sounds, and makeFirstMove is called only after the whole intro has passed; otherwise Start calls
 * makeFirstMove at once. Continuous motion is a chain of iTween segments whose oncomplete calls
 * nextContiniousMove. changeDirectionOfMove, updateCurrentMove and changeSpeedOfMove share
 * moveNumber, isRewind and speedScale, and rebuild the running segment from the current position.
 * OnTriggerEnter2D glues pins of the block's colour and triggers LevelController's success check.
 */
using UnityEngine;
using System.Collections;

public class WoodController : MonoBehaviour {

	/// <summary>
	/// Index of this block into every LevelController per-block array; the block whose index equals
	/// LevelController.numOfBlocks is the one that ends the intro in makeRootineLevel.
	/// </summary>
	public int woodNumber;
	/// <summary>
	/// Current segment of the continuous path, kept in 1..n_algorithm once moving; segment k runs
	/// from waypoint k-1 to waypoint k. It starts at 0 so the first nextContiniousMove makes it 1.
	/// </summary>
	private int moveNumber;
	/// <summary>
	/// Divisor applied to every segment and rotation time, so 2 halves each duration; Start resets
	/// it to 1 and changeSpeedOfMove replaces it.
	/// </summary>
	public float speedScale;
	public bool isOff;
	public GameObject particleDestroySpawnerPrefab;
	private float currentMoveDirection;
	private Vector3 lastPos;

	/// <summary>
	/// World x scale captured in Start, used as the block's width when a pin's x is clamped to stay
	/// inside it.
	/// </summary>
	public float block_Width;
	private float deltaTime;
	private Material pixelMaterial;
	public GameObject pixelPrefab;
	/// <summary>
	/// Selects the sound set for the intro, 1 or 3; moveHandToFirstPlace picks different clip
	/// ranges and stop times from it.
	/// </summary>
	private int makingSoundEffect;
	/// <summary>
	/// Set to the block length only when the level has more than four blocks; otherwise it stays 0,
	/// so the chalk shake has zero amplitude and zero time.
	/// </summary>
	private float maxShake;
	/// <summary>
	/// When true the path is walked backwards: each segment heads to waypoint moveNumber-1 and
	/// moveNumber counts down.
	/// </summary>
	private bool isRewind;
	/// <summary>
	/// Pins stuck so far per orientation bucket: index 0 when the block is nearly unrotated, index
	/// 1 otherwise.
	/// </summary>
	private int[] numOFshoots = new int[2];
	/// <summary>
	/// Scaled x offsets of stuck pins per bucket; the counter is incremented before writing, so
	/// rows fill from 1 upward and row 0 is left unused.
	/// </summary>
	private float[,] XofPins = new float[20, 2];
	private bool quest1Started;

	/// <summary>
	/// Captures width and start position before either branch runs.
	/// MainObjectController.isLevelFirstView is cleared by the last block in makeRootineLevel, so
	/// later Start calls go straight to makeFirstMove.
	/// </summary>
	void Start ()
	{
		numOFshoots [0] = 0;
		numOFshoots [1] = 0;
		speedScale = 1f;
		moveNumber = 0;
		deltaTime = 0;
		block_Width = this.transform.localScale.x;
		lastPos = this.transform.position;
		if (MainObjectController.isLevelFirstView) {
			makingBlock_Effect ();
		} else {
			makeFirstMove ();
		}
	}

	void makeFirstMove ()
	{
		// A parent number of 0 means the block moves on its own; any other value makes it follow
		// another block instead.
		if (LevelController.block_parentBlockNumber [woodNumber] == 0) {
			// Type 1 is the waypoint path; it is skipped when the level's shared Mode2 movement
			// drives the block, unless this block is flagged to move separately.
			if (LevelController.block_type [woodNumber] == 1) {
				if (!LevelController.isMoveOfMode2 || LevelController.block_hasSeprateMoveFromAllMove2 [woodNumber]) {
					nextContiniousMove ();
				}
			} else if (LevelController.block_type [woodNumber] == 2) {
				// Type 2 jumps to random slots, using t_algorithm[n,1] as the interval in seconds;
				// type 3 starts nothing here.
				StartCoroutine (nextRandomDiscreteMove (LevelController.t_algorithm [woodNumber, 1]));
			} else if (LevelController.block_type [woodNumber] == 3) {
			}
		} else {
			GameObject tmp = GameObject.Find ("Block_" + LevelController.block_parentBlockNumber [woodNumber].ToString ()).gameObject;
			// Reparenting under the GameObject named "Block_" plus the parent number makes this
			// block ride along with that block's motion.
			this.transform.parent = GameObject.Find ("Block_" + LevelController.block_parentBlockNumber [woodNumber].ToString ()).transform;
		
		}
		
	}

	/// <summary>
	/// Builds the intro grid: each block is cut into num_x by num_y pieces that are removed one
	/// after another in this block's time slot, and the whole level's intro length decides when
	/// motion starts. Example: length 3, width 0 and thickness 0.5 give width 2, num_x 4, num_y 6
	/// and 0.5 by 0.5 cells.
	/// </summary>
	void makingBlock_Effect ()
	{
		// Input stays off until the last block finishes its intro in makeRootineLevel.
		MainObjectController.canGetInputTouch = false;
		int WN1 = woodNumber;

		// Draw order is 1-based; 0 falls back to woodNumber, so unordered blocks are drawn in
		// index order.
		int Makeorder1 = LevelController.block_Make_Order [WN1];
		if (Makeorder1 == 0) {
			Makeorder1 = woodNumber;
		}
		float lenght1 = LevelController.block_l1 [WN1];
		float width1 = LevelController.block_z1 [WN1];
		// A zero width defaults to two-thirds of the length, e.g. length 3 gives width 2.
		if (width1 == 0) {
			width1 = lenght1 * 2f / 3f;
		}
		float thickness1 = LevelController.block_t1 [WN1];
		// Cell counts are truncated, so a width that is not a multiple of the thickness still
		// divides evenly into deltaX below.
		int num_x = (int)(width1 / thickness1);
		int num_y = (int)(lenght1 / thickness1);
		float motherTime = 0;
		// With more than four blocks each block becomes a single piece and a faster sound and
		// timing set is used, keeping the total intro shorter.
		if (LevelController.numOfBlocks > 4) {
			num_x = 1;
			num_y = 1;
			maxShake = lenght1;
		}
		if (LevelController.isGrafitti) {
			num_x = 1;
		}
		float deltaX = width1 / num_x;
		float deltaY = lenght1 / num_y;
		int numbOfPlaced = 0;
		float delayTime = 1 + LevelController.drawBlocksWithHandsDelayTime;
		float blockMakingTime = 0.2f;
		if (LevelController.isGrafitti) {
			blockMakingTime = 0.5f;
		}
		float BG_Draw_Time = 1f;
		makingSoundEffect = 3;
		if (LevelController.isGrafitti) {
			BG_Draw_Time = 0.5f;
		}
		if (LevelController.numOfBlocks > 4) {
			BG_Draw_Time = 0.3f;
			makingSoundEffect = 1;
			blockMakingTime = 0.3f;
		}
		// These levels override the grid size and timings for the whole block, recomputing the
		// cell sizes for the new counts.
		if (MainObjectController.selectedLevel == 24 || MainObjectController.selectedLevel == 50 ||
			MainObjectController.selectedLevel == 78 || MainObjectController.selectedLevel == 79) {
			num_x = 2;
			num_y = 4;
			BG_Draw_Time = 1f;
			blockMakingTime = 0.1f;
			makingSoundEffect = 3;
			deltaX = width1 / num_x;
			deltaY = lenght1 / num_y;
		} else if (MainObjectController.selectedLevel == 50) {
			num_x = 2;
			num_y = 4;
			BG_Draw_Time = 1f;
			blockMakingTime = 0.05f;
			makingSoundEffect = 3;
			deltaX = width1 / num_x;
			deltaY = lenght1 / num_y;
		} else if (MainObjectController.selectedLevel == 65 || MainObjectController.selectedLevel == 87) {
			num_x = 2;
			num_y = 20;
			BG_Draw_Time = 1f;
			blockMakingTime = 0.05f;
			makingSoundEffect = 3;
			deltaX = width1 / num_x;
			deltaY = lenght1 / num_y;
		} else if (MainObjectController.selectedLevel == 67) {
			num_x = 2;
			num_y = 5;
			BG_Draw_Time = 0.6f;
			blockMakingTime = 0.05f;
			makingSoundEffect = 1;
			deltaX = width1 / num_x;
			deltaY = lenght1 / num_y;
		} else if (MainObjectController.selectedLevel == 5 || MainObjectController.selectedLevel == 39) {
			num_x = 2;
			num_y = 3;
			BG_Draw_Time = 0.3f;
			blockMakingTime = 0.5f;
			makingSoundEffect = 1;
			deltaX = width1 / num_x;
			deltaY = lenght1 / num_y;
		}
		// Spreads the draw time over every cell, e.g. 1 s over a 2 by 4 grid gives 0.125 s per
		// piece.
		float deltaMakeTime = BG_Draw_Time / (num_x * num_y);

		// Every block waits for the full intro of all blocks, not only its own slot, so motion
		// starts together. Example: delay 1, 3 blocks, 0.2 + 1 per slot gives 1 + 3 * 1.2 = 4.6 s.
		StartCoroutine (makeRootineLevel (delayTime + LevelController.numOfBlocks * (blockMakingTime + BG_Draw_Time)));

		for (int yy1 = 1; yy1 <= num_y; yy1++) {
			for (int xx1 = 1; xx1 <= num_x; xx1++) {
				// Cell centres are normalised by the block's size into -0.5..0.5 local units,
				// since the pieces are children of the scaled block. Example: length 3 in 6 rows,
				// first row (-1.5 + 0.25) / 3 ≈ -0.417. Rows along the length go to local x and
				// columns to local z.
				float xPos1 = (float)(-lenght1 / 2f + 0.5f * deltaY + (yy1 - 1) * deltaY) / lenght1;
				float yPos1 = (float)(-width1 / 2f + 0.5f * deltaX + (xx1 - 1) * deltaX) / width1;
				float zPos1 = 0;
				Vector3 pos1 = new Vector3 (xPos1, zPos1, yPos1);
				Vector3 pos1_temp = new Vector3 (xPos1, Random.Range (13f, 20f), -yPos1);
				GameObject spawnedSquare1 = Instantiate (pixelPrefab, pos1, this.transform.rotation) as GameObject;
				// Pieces are scaled 5% larger than the cell spacing, so neighbouring pieces
				// overlap slightly.
				float scale_ofPixels = 1.05f;
				spawnedSquare1.transform.localScale = new Vector3 (deltaY * scale_ofPixels, thickness1 * scale_ofPixels, deltaX * scale_ofPixels);
				spawnedSquare1.transform.parent = this.transform;
				// localPosition is set after parenting so pos1 is read in the block's local space
				// rather than world space.
				spawnedSquare1.transform.localPosition = pos1;
				spawnedSquare1.name = "Pixel";
				numbOfPlaced++;
				// Only the first cell sends the hand, at the start of this block's slot: delay +
				// (order - 1) * (making time + draw time). The shake flag is true only for
				// single-column grids.
				if (yy1 == 1 && xx1 == 1) {
					if (num_x == 1) {
						StartCoroutine (moveHandToFirstPlace (spawnedSquare1.transform.position, (Makeorder1 - 1) * (blockMakingTime + BG_Draw_Time) + delayTime, blockMakingTime, true));

					} else {
						StartCoroutine (moveHandToFirstPlace (spawnedSquare1.transform.position, (Makeorder1 - 1) * (blockMakingTime + BG_Draw_Time) + delayTime, blockMakingTime, false));
					}
				}
				// Each piece's time is the slot start plus the making time plus its 1-based index
				// times the per-piece time. Example: order 2, delay 1, 0.2 + 1 per slot, third of
				// eight pieces at 1 s: 2.2 + 0.2 + 3 * 0.125 = 2.775 s.
				StartCoroutine (movePieceToItsPlace (
					spawnedSquare1, pos1, delayTime + (Makeorder1 - 1) * (blockMakingTime + BG_Draw_Time) + blockMakingTime + numbOfPlaced * deltaMakeTime, deltaMakeTime));
			}
		}

	}

	/// <summary>
	/// Runs the same intro after t1 seconds.
	/// </summary>
	IEnumerator makingBlockEffectByDelay (float t1)
	{
		yield return new WaitForSeconds (t1);
		makingBlock_Effect ();
	}

	/// <summary>
	/// After t1 seconds, shows the spray or chalk hand, starts a sound tied to the move time, and
	/// slides HandBase linearly to pos1 over delayTime1 seconds.
	/// </summary>
	IEnumerator moveHandToFirstPlace (Vector3 pos1, float t1, float delayTime1, bool shakeHand)
	{
		yield return new WaitForSeconds (t1);

		if (LevelController.isGrafitti) {
			GameObject.Find ("HandBase").transform.Find ("HandSpray").gameObject.SetActive (true);

			GameObject.Find ("HandBase").transform.Find ("HandChalk").gameObject.SetActive (false);
		} else {
			GameObject.Find ("HandBase").transform.Find ("HandSpray").gameObject.SetActive (false);
			
			GameObject.Find ("HandBase").transform.Find ("HandChalk").gameObject.SetActive (true);
		}

		if (LevelController.isGrafitti) {
			if (makingSoundEffect == 1) {
				// Random.Range with ints excludes the upper bound, so this picks clip 1, 2 or 3;
				// the last argument sets the stop time, 0.3 or 0.5 depending on the sound set.
				GameObject.Find ("Audio-GR-Spray").GetComponent<AudioController> ().playSoundAndStop (
					Random.Range (1, 4), delayTime1, 0.3f);
				
			} else if (makingSoundEffect == 3) {
				GameObject.Find ("Audio-GR-Spray").GetComponent<AudioController> ().playSoundAndStop (
					Random.Range (1, 4), delayTime1, 0.5f);
				
			}
			// Only block 1 adds clip 4 or 5 and a 0.3 s rotation shake of the hand.
			if (woodNumber == 1) {
				GameObject.Find ("Audio-GR-Spray").GetComponent<AudioController> ().playSound (Random.Range (4, 6));
				float power = 2f;
				iTween.ShakeRotation (GameObject.Find ("HandBase").gameObject, iTween.Hash (
					"amount", new Vector3 (5 * power, 5 * power, 0 * power), "time", 0.3f));
			}
		} else {
			if (shakeHand) {
				// The shake starts at 1.05 times the move time, just after the hand reaches the
				// first cell; its amplitude and duration both scale with maxShake.
				iTween.ShakePosition (GameObject.Find ("HandBase").gameObject, iTween.Hash (
					"x", maxShake, 
					"time", 0.4f * maxShake,
					"delay", delayTime1 * 1.05f,
					"easeType", iTween.EaseType.linear, 
					"loopType", iTween.LoopType.none));
			}
			if (makingSoundEffect == 1) {
				// Clip 1 or 2 for the short set, 3 or 4 for the long set, delayed by the hand's
				// travel time.
				GameObject.Find ("Audio-BG-Draw").GetComponent<AudioController> ().playSoundByDelay (Random.Range (1, 3), delayTime1);

			} else if (makingSoundEffect == 3) {
				GameObject.Find ("Audio-BG-Draw").GetComponent<AudioController> ().playSoundByDelay (Random.Range (3, 5), delayTime1);

			}
		}
		iTween.MoveTo (GameObject.Find ("HandBase").gameObject, iTween.Hash (
			"position", pos1, 
			"time", delayTime1,
			"easeType", iTween.EaseType.linear, 
			"loopType", iTween.LoopType.none));

	}

	/// <summary>
	/// Re-enables a piece after t1 seconds.
	/// </summary>
	IEnumerator moveInstalledPinsToItsPlace (GameObject piece1, float t1)
	{
		yield return new WaitForSeconds (t1);

		piece1.SetActive (true);
		float deltaMakeTime1 = 1f;
	}

	/// <summary>
	/// At the piece's scheduled time the hand jumps onto it and the piece is destroyed, so the hand
	/// steps across the grid in creation order and the pieces disappear one by one.
	/// </summary>
	IEnumerator movePieceToItsPlace (GameObject piece1, Vector3 pos2, float t1, float deltaMakeTime)
	{
		quest1Started = true;
		yield return new WaitForSeconds (t1);

		quest1Started = false;
		float deltaMakeTime1 = deltaMakeTime;
		GameObject.Find ("HandBase").transform.position = piece1.transform.position;
		
		StartCoroutine (destroyByDelay (piece1, deltaMakeTime1));
		Destroy (piece1);
	}

	/// <summary>
	/// Destroys g1 after t1 seconds; also removes HandBase 2 s after the intro ends.
	/// </summary>
	IEnumerator destroyByDelay (GameObject g1, float t1)
	{
		yield return new WaitForSeconds (t1);
		Destroy (g1);
	}

	IEnumerator makeRootineLevel (float t1)
	{
		quest1Started = true;
		yield return new WaitForSeconds (t1);
		quest1Started = false;
		// makeFirstMove leaves blocks on the shared movement to LevelController, which starts it
		// once; blocks with their own move, random jumps or a parent start here.
		makeFirstMove ();
		// Only the block numbered numOfBlocks ends the intro: it clears the first-view flag,
		// re-enables input, sends the hand to (5, -5, 2) over 0.5 s and starts the shared Mode2
		// movement.
		if (woodNumber == LevelController.numOfBlocks) {
			MainObjectController.isLevelFirstView = false;
			MainObjectController.canGetInputTouch = true;
			iTween.MoveTo (GameObject.Find ("HandBase").gameObject, iTween.Hash (
				"position", new Vector3 (5, -5, 2), 
				"time", 0.5f,
				"easeType", iTween.EaseType.linear, 
				"loopType", iTween.LoopType.none));
			if (LevelController.isMoveOfMode2) {
				GameObject.Find ("LevelController").GetComponent<LevelController> ().startAllMoveMode2 ();
			}
			StartCoroutine (destroyByDelay (GameObject.Find ("HandBase").gameObject, 2f));
		}
	}

	/// <summary>
	/// Steps the world x by x_algorithm[n,3] and wraps around the range [n,1]..[n,2]. Example:
	/// range -3..3, step 0.5, x 2.7 gives 3.2, which is at least 3, so x becomes -3 + 0.5 = -2.5. A
	/// negative step wraps from the lower bound to the upper bound plus the step instead.
	/// </summary>
	public void MoveOneStep_OfMode3 ()
	{
		Vector3 pos1 = this.transform.position;
		pos1.x += LevelController.x_algorithm [woodNumber, 3];
		if (LevelController.x_algorithm [woodNumber, 3] > 0) {
			if (pos1.x >= LevelController.x_algorithm [woodNumber, 2]) {
				pos1.x = LevelController.x_algorithm [woodNumber, 1] + LevelController.x_algorithm [woodNumber, 3];
			}
		} else {
			if (pos1.x <= LevelController.x_algorithm [woodNumber, 1]) {
				pos1.x = LevelController.x_algorithm [woodNumber, 2] + LevelController.x_algorithm [woodNumber, 3];
			}
		}
		this.transform.position = pos1;


	}

	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// Advances one segment and tweens to its end, with oncomplete calling this method again, so
	/// the path runs as a chain. The chain stops once isPlayTime is false or the block has no
	/// waypoints. Positions are local to the parent.
	/// </summary>
	void nextContiniousMove ()
	{
		if (LevelController.isPlayTime) {
			if (LevelController.n_algorithm [woodNumber] != 0) {
				deltaTime = 0f;
				if (isRewind) {
					// Wraps in both directions. Example with 4 waypoints: forward 4 then 1, rewind
					// 1 then 4, and the rewind tween then heads to waypoint 3.
					moveNumber--;
					if (moveNumber < 1) {
						moveNumber = LevelController.n_algorithm [woodNumber];
					}
				} else {
					moveNumber++;
					if (moveNumber > LevelController.n_algorithm [woodNumber]) {
						moveNumber = 1;
					}
			
				}

				if (isRewind) {
					iTween.MoveTo (this.gameObject, iTween.Hash (
						"position", new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber - 1], LevelController.y_algorithm [woodNumber, moveNumber - 1], 0),
						"time", LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
						"easeType", iTween.EaseType.linear, 
						"oncomplete", "nextContiniousMove",
						"loopType", iTween.LoopType.none,
						"islocal", true
					));
					// With hasDouleTime the rotation time for a segment is stored n_algorithm
					// columns later. The delay makes the rotation end together with the move, e.g.
					// a 2 s move with a 0.5 s rotation starts rotating at 1.5 s.
					float tScale = LevelController.t_algorithm [woodNumber, moveNumber] / speedScale;
					if (LevelController.hasDouleTime) {
						tScale -= LevelController.t_algorithm [woodNumber, moveNumber + LevelController.n_algorithm [woodNumber]] / speedScale;
						iTween.RotateTo (this.gameObject, iTween.Hash (
							"rotation", new Vector3 (0, 0, LevelController.rot_algorithm [woodNumber, moveNumber - 1]), 
							"time", LevelController.t_algorithm [woodNumber, moveNumber + LevelController.n_algorithm [woodNumber]] / speedScale, 
							"easeType", iTween.EaseType.linear,
							"loopType", iTween.LoopType.none,
							"delay", tScale
						));
					} else {
						iTween.RotateTo (this.gameObject, iTween.Hash (
							"rotation", new Vector3 (0, 0, LevelController.rot_algorithm [woodNumber, moveNumber - 1]), 
							"time", LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
							"easeType", iTween.EaseType.linear,
							"loopType", iTween.LoopType.none
						));
					}

				} else {
					// Segments shorter than 0.01 s are applied instantly, and the next segment
					// starts straight away without waiting for a tween.
					if (LevelController.t_algorithm [woodNumber, moveNumber] < 0.01f) {
						this.transform.position = new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber], LevelController.y_algorithm [woodNumber, moveNumber], 0);
						transform.rotation = Quaternion.Euler (new Vector3 (0, 0, LevelController.rot_algorithm [woodNumber, moveNumber]));
						nextContiniousMove ();
					} else {
						iTween.MoveTo (this.gameObject, iTween.Hash (
							"position", new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber], LevelController.y_algorithm [woodNumber, moveNumber], 0),
							"time", LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
							"easeType", iTween.EaseType.linear, 
							"oncomplete", "nextContiniousMove",
							"loopType", iTween.LoopType.none,
							"islocal", true
						));
						// When moving forward, the rotation starts together with the move and may
						// finish earlier or later than it.
						if (LevelController.hasDouleTime) {
							iTween.RotateTo (this.gameObject, iTween.Hash (
								"rotation", new Vector3 (0, 0, LevelController.rot_algorithm [woodNumber, moveNumber]), 
								"time", LevelController.t_algorithm [woodNumber, moveNumber + LevelController.n_algorithm [woodNumber]] / speedScale, 
								"easeType", iTween.EaseType.linear,
								"loopType", iTween.LoopType.none
							));
						} else {
							iTween.RotateTo (this.gameObject, iTween.Hash (
								"rotation", new Vector3 (0, 0, LevelController.rot_algorithm [woodNumber, moveNumber]), 
								"time", LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
								"easeType", iTween.EaseType.linear,
								"loopType", iTween.LoopType.none
							));
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Every t1 seconds, jumps to a random slot while isPlayTime holds, then schedules itself
	/// again. The 0.02 s tween makes each move an almost instant jump.
	/// </summary>
	IEnumerator nextRandomDiscreteMove (float t1)
	{
		quest1Started = true;
		yield return new WaitForSeconds (t1);
		quest1Started = false;
		if (LevelController.isPlayTime) {
			// A truncated draw between x_algorithm[n,2] and [n,3] + 1 gives the slot index; X is
			// then base [n,0] plus slot times spacing [n,1]. Example: base -2, spacing 1, slot 3
			// gives X = 1.
			int randomPlace = (int)Random.Range (LevelController.x_algorithm [woodNumber, 2], (int)LevelController.x_algorithm [woodNumber, 3] + 1);
			float randomX = LevelController.x_algorithm [woodNumber, 0] + randomPlace * LevelController.x_algorithm [woodNumber, 1];
			// Y is a uniform float between y_algorithm[n,0] and [n,1].
			float randomY = Random.Range (LevelController.y_algorithm [woodNumber, 0], LevelController.y_algorithm [woodNumber, 1]);
			iTween.MoveTo (this.gameObject, iTween.Hash (
				"position", new Vector3 (randomX, randomY, 0),
				"time", 0.02f, 
				"easeType", iTween.EaseType.linear, 
				"loopType", iTween.LoopType.none,
				"islocal", true
			));
			StartCoroutine (nextRandomDiscreteMove (t1));
		}
	}


	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "TipPin" || col.gameObject.tag == "Pin") {
			GameObject trigerObject1;
			if (col.gameObject.tag == "TipPin") {
				// A TipPin collider sits two levels below the pin's root object and a Pin collider
				// one level below, so both resolve to the root that holds Rigidbody2D and
				// PinController.
				trigerObject1 = col.gameObject.transform.parent.transform.parent.gameObject;
			} else {
				trigerObject1 = col.transform.parent.gameObject;
			}
			if (!trigerObject1.GetComponent<Rigidbody2D> ().isKinematic) {
				trigerObject1.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);
			}

			// The hit sound is skipped only for the slow-motion dart while the last-shot effect is
			// on.
			if (!MainObjectController.LastShotEffectIsOff) {
				if (trigerObject1 != LevelController.slowMotionDart) {
					playBlockAudio ();

				}
			} else {
				playBlockAudio ();
			}
			// hasGlueToBlock makes only the first contact of each pin count; later triggers from
			// the same pin do nothing.
			if (!trigerObject1.GetComponent<PinController> ().hasGlueToBlock) {
				trigerObject1.GetComponent<PinController> ().hasGlueToBlock = true;
				StartCoroutine (makeGluedPinToCanCheckTouch (trigerObject1));
				trigerObject1.GetComponent<PinController> ().isShooted = false;
				trigerObject1.transform.Find ("Square_Item").transform.localRotation = Quaternion.Euler (new Vector3 (0, 0, 0));

				float dartLenght1 = LevelController.dart_l1 [trigerObject1.GetComponent<PinController> ().pinNumber];

				trigerObject1.GetComponent<Rigidbody2D> ().isKinematic = true;
				float smallMoveTime = 0.5f;
				bool iSameBlock1 = true;
				float tmpPosX = trigerObject1.transform.position.x;
				// Keeps the pin's half thickness dart_t2/2 inside the block's width. Example:
				// block at x 0, width 2, t2 0.2, pin at 0.95: 0.95 + 0.1 > 1, so x becomes 1 - 0.1
				// = 0.9.
				if (trigerObject1.transform.position.x + LevelController.dart_t2 [trigerObject1.GetComponent<PinController> ().pinNumber] / 2f 
					> transform.position.x + block_Width / 2) {
					tmpPosX = transform.position.x + block_Width / 2 - LevelController.dart_t2 [trigerObject1.GetComponent<PinController> ().pinNumber] / 2f;
					
				} else if (trigerObject1.transform.position.x - LevelController.dart_t2 [trigerObject1.GetComponent<PinController> ().pinNumber] / 2f
					< transform.position.x - block_Width / 2) {
					tmpPosX = transform.position.x - block_Width / 2 + LevelController.dart_t2 [trigerObject1.GetComponent<PinController> ().pinNumber] / 2f;
					
				}
				// A pin sticks properly only when its colour equals the block's colour; otherwise
				// it is parented and handed to haveBadCollision.
				if (LevelController.block_color [woodNumber] != LevelController.dart_color [trigerObject1.GetComponent<PinController> ().pinNumber]) {
					iSameBlock1 = false;
				}


				LevelController.isSlowMotion = false;
				// Clears slow motion; a captureFramerate of 0 returns Unity to normal frame
				// timing.
				Time.captureFramerate = 0;
				if (iSameBlock1) {
					if (LevelController.isFadeInFadeOutLevel) {
						trigerObject1.GetComponent<PinController> ().startFadeInFadeOut (0.5f);
					}
					trigerObject1.GetComponent<LaserController> ().enabled = false;
					Destroy (trigerObject1.transform.Find ("Noor").gameObject);
					// A rewindable block reverses either its own path or, in Mode2, the shared
					// movement through LevelController.
					if (LevelController.block_isRewindable [woodNumber] && !LevelController.isMoveOfMode2) {
						changeDirectionOfMove ();
					} else if (LevelController.block_isRewindable [woodNumber] && LevelController.isMoveOfMode2) {
						GameObject.Find ("LevelController").GetComponent<LevelController> ().changeDirectionOfMove2 ();
					}
					trigerObject1.GetComponent<Rigidbody2D> ().isKinematic = true;
					trigerObject1.transform.Find ("Bar_Item").tag = "PrePin";

					// Places the pin just below the block: block y minus dart length minus 0.05.
					// It is parented afterwards so it keeps this spot as the block moves.
					trigerObject1.transform.position = new Vector3 (tmpPosX, transform.position.y - dartLenght1 - 0.05f, trigerObject1.transform.position.z);

					trigerObject1.transform.parent = transform;

					// transform.rotation.z is the quaternion's z component, sin of half the angle,
					// so |z| < 0.1 means a z rotation under about 11.5 degrees.
					manageRiskOfShoot (trigerObject1.transform.localPosition.x, transform.rotation.z);

					// Records which block was hit before LevelController runs its per-level
					// collision functions.
					if (LevelController.levelHasCollisionFunction) {
						LevelController.collision_WoodNumber = woodNumber;
						GameObject.Find ("LevelController").GetComponent<LevelController> ().callCollisionFunctions ();
					}
					if (!LevelController.levelHasNotBlockEffect) {
						destroyParticleEffect (new Vector3 (
							tmpPosX,
							transform.position.y,
							trigerObject1.transform.position.z));
					}
					trigerObject1.transform.Find ("Bar_Item").Find ("Nok").GetComponent<SpriteRenderer> ().enabled = false;
					GameObject.Find ("LevelController").GetComponent<LevelController> ().checkForSuccess ();
				} else {
					trigerObject1.transform.parent = transform;
					trigerObject1.GetComponent<PinController> ().haveBadCollision ();
				}
			}
		}
	}

	/// <summary>
	/// Scales the pin's local x by the block length and counts earlier pins in the same orientation
	/// bucket closer than 1.5 times dart 1's dart_t1. Example: dart_t1 0.2 gives a 0.3 limit, so
	/// pins at 0.5 and 0.7 count. Any close pin sets lastRewardNumber to 1 and queues a voice-over.
	/// </summary>
	private void manageRiskOfShoot (float localX, float rotaion)
	{
		float pinT = LevelController.dart_t1 [1];
		int ri;
		if (Mathf.Abs (rotaion) < 0.1f) {
			ri = 0;
		} else {
			ri = 1;
		}
		numOFshoots [ri]++;
		XofPins [numOFshoots [ri], ri] = localX * LevelController.block_l1 [woodNumber];
		float risk1 = 0;
		int t1 = 0;
		for (int j = 1; j <= numOFshoots[ri] - 1; j++) {
			if (Mathf.Abs (XofPins [numOFshoots [ri], ri] - XofPins [j, ri]) < pinT * 1.5f) {
				t1++;
				risk1 += 2 * pinT - Mathf.Abs (XofPins [numOFshoots [ri], ri] - XofPins [j, ri]);
			} else {
			}
		}
		risk1 /= pinT;
		// The reward text is cleared on every stuck pin, whether or not a reward follows.
		GameObject.Find ("RewardText").GetComponent<TextMesh> ().text = string.Empty;
		if (t1 >= 1) {
			LevelController.lastRewardNumber = 1;
			StartCoroutine (playVoiceOverAudioByDelay ());
		}
	}
	/// <summary>
	/// After 0.5 s, plays the next voice-over in a rotation kept in PlayerPrefs if sound, play time
	/// and both mutes allow. Example: a stored count of 7 becomes 8, and 8 % 5 + 1 picks clip 4 of
	/// the five non-graffiti clips; graffiti cycles through four clips.
	/// </summary>
	private IEnumerator playVoiceOverAudioByDelay ()
	{
		yield return new WaitForSeconds (0.5f);
		if (!MainObjectController.AudioSFXisOff && LevelController.isPlayTime) {
			if (!LevelController.muteVoiceOver && !MainObjectController.muteTheVoiceOverForFewSeconds) {
				if (LevelController.isGrafitti) {
					int audioNum1 = PlayerPrefs.GetInt ("LastVoiceOverNum-GR");
					audioNum1++;
					GameObject.Find ("AudioVoiceOver-GR").GetComponent<AudioController> ().playSound (audioNum1 % 4 + 1);
					PlayerPrefs.SetInt ("LastVoiceOverNum-GR", audioNum1);
					
				} else {
					int audioNum1 = PlayerPrefs.GetInt ("LastVoiceOverNum-BL");
					audioNum1++;
					GameObject.Find ("AudioVoiceOver-BL").GetComponent<AudioController> ().playSound (audioNum1 % 5 + 1);
					PlayerPrefs.SetInt ("LastVoiceOverNum-BL", audioNum1);
				}
				// Setting this shared flag keeps later calls from playing another voice-over while
				// it stays set.
				MainObjectController.muteTheVoiceOverForFewSeconds = true;
				Debug.Log ("Muuuteeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeee");
				Debug.Log ("Muuuteeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeee");
				Debug.Log ("Muuuteeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeee");
				GameObject.Find ("MainObject_Main").GetComponent<MainObjectController> ().unmuteTheVoiceOverForFewSecondsMain ();
			}
		}
	}

	/// <summary>
	/// Raises the shared volumeStep by 20 / numOfPins, truncated and capped at 4, for levels of up
	/// to 10 pins, else by 1. Example: 8 pins gives 2, 3 pins gives 6, capped to 4.
	/// </summary>
	private void playBlockAudio ()
	{
		int volumeStep1 = 1;
		if (LevelController.numOfPins <= 10) {
			volumeStep1 = (int)(20f / LevelController.numOfPins);
			volumeStep1 = Mathf.Min (volumeStep1, 4);
		}
		LevelController.volumeStep += volumeStep1;
		if (LevelController.isGrafitti) {
			if (LevelController.block_color [woodNumber] == 1) {
				
				// Colour 1 wraps the step onto clips 1..16 in graffiti or 1..20 otherwise, e.g.
				// step 21 gives clip 1; colour 2 passes the raw step.
				GameObject.Find ("Audio_Block_3").GetComponent<AudioController> ().playSound ((LevelController.volumeStep - 1) % 16 + 1);
			} else if (LevelController.block_color [woodNumber] == 2) {
				GameObject.Find ("Audio_Block_2").GetComponent<AudioController> ().playSound (LevelController.volumeStep);
			}
		} else {
			if (LevelController.block_color [woodNumber] == 1) {
				GameObject.Find ("Audio_Block_1").GetComponent<AudioController> ().playSound ((LevelController.volumeStep - 1) % 20 + 1);
			} else if (LevelController.block_color [woodNumber] == 2) {
				GameObject.Find ("Audio_Block_2").GetComponent<AudioController> ().playSound (LevelController.volumeStep);
			}
		}
	}

	/// <summary>
	/// 0.05 s after gluing, enables the pin's touch checks, then 0.1 s later marks the end of that
	/// check window.
	/// </summary>
	IEnumerator makeGluedPinToCanCheckTouch (GameObject pin1)
	{
		quest1Started = true;
		yield return new WaitForSeconds (0.05f);
		quest1Started = false;
		pin1.GetComponent<PinController> ().canCheckTouches = true;
		StartCoroutine (reachGluedPinToEndOfTouchCheckLimitedTime (pin1));
	}

	IEnumerator reachGluedPinToEndOfTouchCheckLimitedTime (GameObject pin1)
	{
		quest1Started = true;
		yield return new WaitForSeconds (0.1f);
		quest1Started = false;
		// The pin may have been destroyed during the wait; a destroyed Unity object compares equal
		// to null.
		if (pin1 != null) {
			pin1.GetComponent<PinController> ().hasReachToEndOfCheckTime = true;
		}
	}

	/// <summary>
	/// After 0.05 s, shakes this block's rotation by 5 on x for 0.2 s.
	/// </summary>
	IEnumerator LarzeshEffect ()
	{
		quest1Started = true;
		yield return new WaitForSeconds (0.05f);
		quest1Started = false;
		iTween.ShakeRotation (this.gameObject, iTween.Hash (
			"x", 5f, 
			"time", 0.2f
		));
	}

	private void destroyParticleEffect (Vector3 pos1)
	{
		GameObject newGO = Instantiate (particleDestroySpawnerPrefab, pos1, Quaternion.Euler (new Vector3 (0, 0, 0))) as GameObject;
		// About ten particles per unit of block length, truncated, e.g. length 2 gives 20.
		newGO.GetComponent<DestroyParticleSpawner> ().numOfParticles = (int)(LevelController.block_l1 [woodNumber] / 0.1f);
	}

	/// <summary>
	/// Reverses the current segment in place: the fraction already covered from waypoint
	/// moveNumber-1 becomes the time back. Example: a 4 s segment 25% done forward reverses to a 1
	/// s return. When already rewinding, 1 - fraction is the part left before the segment's end
	/// waypoint.
	/// </summary>
	public void changeDirectionOfMove ()
	{
		if (LevelController.isPlayTime) {
			float percent1 = getPercentageOfMove (false);
			if (isRewind) {
				percent1 = 1 - percent1;
			} else {
			}
			isRewind = !isRewind;
			if (isRewind) {
				iTween.MoveTo (this.gameObject, iTween.Hash (
					"position", new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber - 1], LevelController.y_algorithm [woodNumber, moveNumber - 1], 0),
					"time", percent1 * LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
					"easeType", iTween.EaseType.linear, 
					"oncomplete", "nextContiniousMove",
					"loopType", iTween.LoopType.none,
					"islocal", true
				));
				float tScale = percent1 * LevelController.t_algorithm [woodNumber, moveNumber] / speedScale;
				if (LevelController.hasDouleTime) {
					tScale -= LevelController.t_algorithm [woodNumber, moveNumber + LevelController.n_algorithm [woodNumber]] / speedScale;
					iTween.RotateTo (this.gameObject, iTween.Hash (
						"rotation", new Vector3 (0, 0, LevelController.rot_algorithm [woodNumber, moveNumber - 1]), 
						"time", percent1 * LevelController.t_algorithm [woodNumber, moveNumber + LevelController.n_algorithm [woodNumber]] / speedScale, 
						"easeType", iTween.EaseType.linear,
						"loopType", iTween.LoopType.none,
						"delay", tScale
					));
				} else {
					iTween.RotateTo (this.gameObject, iTween.Hash (
						"rotation", new Vector3 (0, 0, LevelController.rot_algorithm [woodNumber, moveNumber - 1]), 
						"time", percent1 * LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
						"easeType", iTween.EaseType.linear,
						"loopType", iTween.LoopType.none
					));
				}

			} else {
				iTween.MoveTo (this.gameObject, iTween.Hash (
					"position", new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber], LevelController.y_algorithm [woodNumber, moveNumber], 0),
					"time", percent1 * LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
					"easeType", iTween.EaseType.linear, 
					"oncomplete", "nextContiniousMove",
					"loopType", iTween.LoopType.none,
					"islocal", true
				));
				if (LevelController.hasDouleTime) {
					iTween.RotateTo (this.gameObject, iTween.Hash (
						"rotation", new Vector3 (0, 0, LevelController.rot_algorithm [woodNumber, moveNumber]), 
						"time", LevelController.t_algorithm [woodNumber, moveNumber + LevelController.n_algorithm [woodNumber]] / speedScale, 
						"easeType", iTween.EaseType.linear,
						"loopType", iTween.LoopType.none
					));
				} else {
					iTween.RotateTo (this.gameObject, iTween.Hash (
						"rotation", new Vector3 (0, 0, LevelController.rot_algorithm [woodNumber, moveNumber]), 
						"time", LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
						"easeType", iTween.EaseType.linear,
						"loopType", iTween.LoopType.none
					));
				}
			}
		}
	}

	/// <summary>
	/// Restarts the current segment's tween from the present position, with time proportional to
	/// the x distance still to cover; rewinding uses the covered fraction instead.
	/// </summary>
	public void updateCurrentMove ()
	{
		if (LevelController.isPlayTime) {
			float percent1 = 1 - getPercentageOfMove (true);
			if (isRewind) {
				percent1 = 1 - percent1; 
			} else {
			}
			if (isRewind) {
				iTween.MoveTo (this.gameObject, iTween.Hash (
					"position", new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber - 1], LevelController.y_algorithm [woodNumber, moveNumber - 1], 0),
					"time", percent1 * LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
					"easeType", iTween.EaseType.linear, 
					"oncomplete", "nextContiniousMove",
					"loopType", iTween.LoopType.none,
					"islocal", true
				));
			} else {
				iTween.MoveTo (this.gameObject, iTween.Hash (
					"position", new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber], LevelController.y_algorithm [woodNumber, moveNumber], 0),
					"time", percent1 * LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
					"easeType", iTween.EaseType.linear, 
					"oncomplete", "nextContiniousMove",
					"loopType", iTween.LoopType.none,
					"islocal", true
				));
			}
		}
	}

	/// <summary>
	/// Returns how far along the current segment the block is, as a ratio of straight-line
	/// distances from the start waypoint. Example: start (0,0), end (4,0), now (1,0) gives 0.25.
	/// With isJustInX only x differences count.
	/// </summary>
	private float getPercentageOfMove (bool isJustInX)
	{
		Vector3 nowPos = transform.position;
		Vector3 startPos = new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber - 1], LevelController.y_algorithm [woodNumber, moveNumber - 1], 0);
		Vector3 finalPos = new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber], LevelController.y_algorithm [woodNumber, moveNumber], 0);
		if (isJustInX) {
			nowPos.y = 0;
			nowPos.z = 0;
			finalPos.y = 0;
			finalPos.z = 0;
			startPos.y = 0;
			startPos.z = 0;
		}
		return getLenghtBetween (nowPos, startPos) / getLenghtBetween (finalPos, startPos);
	}

	/// <summary>
	/// Distance in the x-y plane; z is ignored.
	/// </summary>
	private float getLenghtBetween (Vector3 p1, Vector3 p2)
	{
		return Mathf.Sqrt (Mathf.Pow (p1.x - p2.x, 2) + Mathf.Pow (p1.y - p2.y, 2));
	}

	/// <summary>
	/// Computes the remaining fraction before changing the scale, then retimes the rest of the
	/// segment. Example: a 4 s segment half done at new scale 2 takes 0.5 * 4 / 2 = 1 s.
	/// </summary>
	public void changeSpeedOfMove (float sc1)
	{
		if (LevelController.isPlayTime) {
			float percent1 = 1 - getPercentageOfMove (false);
			if (isRewind) {
				percent1 = 1 - percent1;
			} else {
			}
			speedScale = sc1;
			if (isRewind) {
				iTween.MoveTo (this.gameObject, iTween.Hash (
					"position", new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber - 1], LevelController.y_algorithm [woodNumber, moveNumber - 1], 0),
					"time", percent1 * LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
					"easeType", iTween.EaseType.linear, 
					"oncomplete", "nextContiniousMove",
					"loopType", iTween.LoopType.none,
					"islocal", true
				));
			} else {
				iTween.MoveTo (this.gameObject, iTween.Hash (
					"position", new Vector3 (LevelController.x_algorithm [woodNumber, moveNumber], LevelController.y_algorithm [woodNumber, moveNumber], 0),
					"time", percent1 * LevelController.t_algorithm [woodNumber, moveNumber] / speedScale, 
					"easeType", iTween.EaseType.linear, 
					"oncomplete", "nextContiniousMove",
					"loopType", iTween.LoopType.none,
					"islocal", true
				));
			}
		}
	}

}
