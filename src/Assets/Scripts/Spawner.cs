/*
 * Spawns points or obstacles forever: every waitTime seconds a coroutine picks one at random,
 * places it at spawnHeight at a random x between the two walls, and destroys it after four
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class Spawner : MonoBehaviour
{
    [Header("Prefabs")]
    public GameObject pointPrefab;
    public GameObject obstaclePrefab;
    
    [Header("Config")]
    public float waitTime = 1f;
    public float pointChance = 0.5f;
    public float spawnHeight = 20f;

    [Header("Boundary")]
    public Transform leftWall;
    public Transform rightWall;

    private void Start() {
        StartCoroutine(SpawnRoutine());
    }

    private IEnumerator SpawnRoutine(){
        while(true){
            yield return new WaitForSeconds(waitTime);

            // pointChance is the probability of a point; at 0.5 about half the spawns are points
            // and the rest obstacles.
            if(Random.Range(0f,1f) < pointChance){
                GameObject o = Instantiate(pointPrefab, new Vector3(Random.Range(leftWall.position.x, rightWall.position.x),spawnHeight,0f),pointPrefab.transform.rotation);
                Destroy(o,4f);
            }else{
                // Obstacles get no rotation, while points keep their prefab's rotation.
                GameObject o = Instantiate(obstaclePrefab, new Vector3(Random.Range(leftWall.position.x, rightWall.position.x),spawnHeight,0f), Quaternion.identity);
                Destroy(o,4f);
            }
        }
    }
}
