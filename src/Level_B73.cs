/*
 * Sets up five identical blocks stacked in a column, each sliding from x -4.5 to 4.5 and snapping
 * back, and adds a dart-hit handler that toggles the speed of the block that was hit. ReadLevel
 * switches the banner off through the LevelController component, sets the block creation order and
 * the collision flag, and writes dart and block tables into LevelController's static arrays.
 * functionAfterDartCollisionToBlock relies on LevelController.collision_WoodNumber naming the
 * block that was hit. It also relies on a scene object named "Block_" plus that number, carrying a
 * WoodController.
 */
using UnityEngine;

public class Level_B73 : MonoBehaviour {
	
	
	public void ReadLevel(){
	
		// block make Order
		GameObject.Find("LevelController").GetComponent<LevelController>().bannerAdOnOffController(false);
		// Creation order lists blocks 5 down to 1, filling slots 1 to 5 only.
		LevelController.block_Make_Order[1] = 5;
		LevelController.block_Make_Order[2] = 4;
		LevelController.block_Make_Order[3] = 3;
		LevelController.block_Make_Order[4] = 2;
		LevelController.block_Make_Order[5] = 1;
		
		
		// Set together with functionAfterDartCollisionToBlock below, which changes block speed
		// when a dart hits a block.
		LevelController.levelHasCollisionFunction = true;
		
		
						// Eight darts, or seven in the easy variant. In that case dart slot 8 is
						// not written by the loop below.
						LevelController.numOfPins = 8;
						
						if(LevelController.isEasyfiedLevel){
										LevelController.numOfPins = 7;
						}

						for (int i=1; i<=LevelController.numOfPins; i++) {
										LevelController.dart_l1 [i] = 0.8f;
										LevelController.dart_t1 [i] = 0.25f;
										LevelController.dart_t2 [i] = 0.05f;

										LevelController.dart_type [i] = 1;
										LevelController.dart_color [i] = 1;
										LevelController.dart_speed [i] = 1.0f;
					
										LevelController.dart_timer [i] = 0;
						}

						// Block - 1
						LevelController.numOfBlocks = 5;// Total Number of Blocks

						int blockNum = 1;
						LevelController.block_l1 [blockNum] = 1.0f;
						LevelController.block_t1 [blockNum] = 0.2f;
						LevelController.block_d1 [blockNum] = 2.3f;
						LevelController.block_color [blockNum] = 3;
						LevelController.block_type [blockNum] = 1;
		
		
						// Two timed legs (indices 1 and 2) follow the start point at index 0.
						LevelController.n_algorithm [blockNum] = 2;

						// 1
						float move_time = 2.3f;
						// The third waypoint uses 0.0001 as its time, so the jump from x 4.5 back
						// to -4.5 is effectively instant. Each block therefore sweeps in one
						// direction only and wraps around.
						float small_move_time = 0.0001f;

						float x_move1 = 4.5f;
						float x_move_main_center= 0.0f;
						// Each later block sits a multiple of 1.5 above block 1, giving block_d1
						// values 2.3, 3.8, 5.3, 6.8 and 8.3 for blocks 1 to 5.
						float distOfBlock = 1.5f;

						int Ni = 0;
						// X , BlockD1 ,Rotation 
						LevelController.x_algorithm [blockNum, Ni] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, Ni] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, Ni] = 0.0f;


						// 2
						LevelController.t_algorithm [blockNum, 1] = move_time;

						LevelController.x_algorithm [blockNum, 1] = x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 1] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 1] = 0.0f;

						// 3
						LevelController.t_algorithm [blockNum, 2] = small_move_time;

						LevelController.x_algorithm [blockNum, 2] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 2] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 2] = 0.0f;

						blockNum = 2;
						// Blocks 2 to 5 copy block 1's length, so changing block_l1[1] resizes all
						// five blocks.
						LevelController.block_l1 [blockNum] = LevelController.block_l1 [1];
						LevelController.block_t1 [blockNum] = 0.2f;
						LevelController.block_d1 [blockNum] = LevelController.block_d1 [1] + distOfBlock;
						// Colors across blocks 1 to 5 run 3, 1, 3, 1, 1.
						LevelController.block_color [blockNum] = 1;
						LevelController.block_type [blockNum] = 1;
		
		
						LevelController.n_algorithm [blockNum] = 2;
		
						// X , BlockD1 ,Rotation 
						LevelController.x_algorithm [blockNum, 0] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 0] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 0] = 0.0f;

		
						// 2
						LevelController.t_algorithm [blockNum, 1] = move_time;

						LevelController.x_algorithm [blockNum, 1] = x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 1] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 1] = 0.0f;
						
						// 3
						LevelController.t_algorithm [blockNum, 2] = small_move_time;
						LevelController.x_algorithm [blockNum, 2] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 2] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 2] = 0.0f;
						
						
						blockNum = 3;
						LevelController.block_l1 [blockNum] = LevelController.block_l1 [1];
						LevelController.block_t1 [blockNum] = 0.2f;
						LevelController.block_d1 [blockNum] = LevelController.block_d1 [1] + distOfBlock*2;
						LevelController.block_color [blockNum] = 3;
						LevelController.block_type [blockNum] = 1;
						
						
						LevelController.n_algorithm [blockNum] = 2;
						
						// X , BlockD1 ,Rotation 
						LevelController.x_algorithm [blockNum, 0] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 0] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 0] = 0.0f;
						
						
						// 2
						LevelController.t_algorithm [blockNum, 1] = move_time;
						
						LevelController.x_algorithm [blockNum, 1] = x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 1] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 1] = 0.0f;
						
						// 3
						LevelController.t_algorithm [blockNum, 2] = small_move_time;
						LevelController.x_algorithm [blockNum, 2] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 2] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 2] = 0.0f;
						
						blockNum = 4;
						LevelController.block_l1 [blockNum] = LevelController.block_l1 [1];
						LevelController.block_t1 [blockNum] = 0.2f;
						LevelController.block_d1 [blockNum] = LevelController.block_d1 [1] + distOfBlock*3;
						LevelController.block_color [blockNum] = 1;
						LevelController.block_type [blockNum] = 1;
						
						
						LevelController.n_algorithm [blockNum] = 2;
						
						// X , BlockD1 ,Rotation 
						LevelController.x_algorithm [blockNum, 0] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 0] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 0] = 0.0f;
						
						
						// 2
						LevelController.t_algorithm [blockNum, 1] = move_time;
						
						LevelController.x_algorithm [blockNum, 1] = x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 1] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 1] = 0.0f;
						
						// 3
						LevelController.t_algorithm [blockNum, 2] = small_move_time;
						LevelController.x_algorithm [blockNum, 2] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 2] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 2] = 0.0f;
						

						blockNum = 5;
						LevelController.block_l1 [blockNum] = LevelController.block_l1 [1];
						LevelController.block_t1 [blockNum] = 0.2f;
						LevelController.block_d1 [blockNum] = LevelController.block_d1 [1] + distOfBlock*4;
						LevelController.block_color [blockNum] = 1;
						LevelController.block_type [blockNum] = 1;
						
						
						LevelController.n_algorithm [blockNum] = 2;
						
						// X , BlockD1 ,Rotation 
						LevelController.x_algorithm [blockNum, 0] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 0] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 0] = 0.0f;
						
						
						// 2
						LevelController.t_algorithm [blockNum, 1] = move_time;
						
						LevelController.x_algorithm [blockNum, 1] = x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 1] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 1] = 0.0f;
						
						// 3
						LevelController.t_algorithm [blockNum, 2] = small_move_time;
						LevelController.x_algorithm [blockNum, 2] = -x_move1 + x_move_main_center;
						LevelController.y_algorithm [blockNum, 2] = LevelController.ybase + LevelController.block_d1 [blockNum];
						LevelController.rot_algorithm [blockNum, 2] = 0.0f;
					
	}

	public void functionAfterDartCollisionToBlock(){
		//LevelController.collision_WoodNumber 값이 collision된 block의 number //LevelController에서 설정 

		GameObject blockGameObject = GameObject.Find("Block_"+LevelController.collision_WoodNumber.ToString()).gameObject;
		
		// speedScale is the fast setting: 1.3, or 1.2 in the easy variant. A hit on a block at 1.0
		// switches it to this value, and a hit on a block already at this value returns it to 1.0,
		// so repeated hits toggle. Any other current speedScale is left alone, because both checks
		// use exact float equality.
		float speedScale = 1.3f;
		
		if(LevelController.isEasyfiedLevel){
			speedScale = 1.2f;
		}
		
		
		// The five branches are identical. A collision_WoodNumber outside 1 to 5 changes nothing,
		// though the Find above has already run by then.
		if(LevelController.collision_WoodNumber == 1){
			// GetComponent is called again for each check and call. If the block has no
			// WoodController, this line throws.
			if(blockGameObject.GetComponent<WoodController>().speedScale			== 1.0f){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(speedScale);
				
			} else if(blockGameObject.GetComponent<WoodController>().speedScale	== speedScale){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(1.0f);
				
			}
			
			
		} else if(LevelController.collision_WoodNumber == 2){
			if(blockGameObject.GetComponent<WoodController>().speedScale			== 1.0f){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(speedScale);
				
			} else if(blockGameObject.GetComponent<WoodController>().speedScale	== speedScale){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(1.0f);
			
			}
			
		} else if(LevelController.collision_WoodNumber == 3){
			if(blockGameObject.GetComponent<WoodController>().speedScale			== 1.0f){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(speedScale);
				
			} else if(blockGameObject.GetComponent<WoodController>().speedScale	== speedScale){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(1.0f);
				
			}
		} else if(LevelController.collision_WoodNumber == 4){
			if(blockGameObject.GetComponent<WoodController>().speedScale			== 1.0f){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(speedScale);
				
			} else if(blockGameObject.GetComponent<WoodController>().speedScale	== speedScale){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(1.0f);
				
			}	
		} else if(LevelController.collision_WoodNumber == 5){
			if(blockGameObject.GetComponent<WoodController>().speedScale			== 1.0f){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(speedScale);
				
			} else if(blockGameObject.GetComponent<WoodController>().speedScale	== speedScale){
				blockGameObject.GetComponent<WoodController>().changeSpeedOfMove(1.0f);
				
			}	
		}
	}

	
}
