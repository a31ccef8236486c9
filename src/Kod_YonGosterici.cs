/*
 * When hareketlensinMi is set, scrolls the renderer's material texture horizontally at hareketHizi
 * units per second, reversed when solaMiGitsin is set.
 */
using UnityEngine;

public class Kod_YonGosterici : MonoBehaviour {

    public bool hareketlensinMi;
    public bool solaMiGitsin;
    public float offset = 0;
    public float hareketHizi = 1.0f;
    void FixedUpdate()
    {
        if (hareketlensinMi == true)
        {
            // At Time.time 3 and speed 1 this gives 3, or -3 when leftward.
            offset = Time.time * hareketHizi;
            if (solaMiGitsin == true)
            {
                offset = offset * -1;
            }
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offset, GetComponent<Renderer>().material.mainTextureOffset.y);
            if (offset >= 10 || offset <= -10)
            {
                offset = 0;
            }
        }
    }
}
