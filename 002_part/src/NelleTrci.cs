using UnityEngine;

public class NelleTrci : MonoBehaviour
{
    public Transform target;
    public float step;
    public float speed = 5.5f;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Scaling by frame time makes speed units per second; 5.5 at 0.02 s moves 0.11 per frame
        // without overshooting the target.
        step = speed * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, target.position, step);
    }
}
