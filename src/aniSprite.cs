/*
 * Plays a sprite-sheet animation by advancing an accumulated timer on each ani call and setting
 * the renderer material's texture scale and offset to one cell.
 */
using UnityEngine;

public class aniSprite : MonoBehaviour {

    private float myTime = 0;//初始化时间
    public bool isPlay = true;

    public bool ani(int columnSize, 
                    int rowSize, 
                    int colFrameStart, 
                    int rowFrameStart, 
                    int totalFrames, 
                    int framesPerSecond,
                    int totalTime)
    {
        //计算时间
        myTime += Time.deltaTime;

        //循环的方法
        if (totalTime != 0 && myTime > totalTime) {
            // With a nonzero totalTime, the first call after that many seconds returns false and
            // restarts the timer; a totalTime of 0 loops forever.
            isPlay = false;
            myTime = 0;
            return isPlay;
        }

        //计算当前播放帧
        int currentFrame = (int)(myTime * framesPerSecond);
        // Example with (10,1,0,0,8,16,0) at 0.6 s: frame 9 % 8 = 1, size (0.1, 1), offset (0.1,
        // 0).
        currentFrame %= totalFrames;

        Vector2 size = new Vector2(1.0f/columnSize, 1.0f/rowSize);

        int u = currentFrame % columnSize;
        int v = currentFrame / columnSize;

        Vector2 offset = new Vector2((u + colFrameStart)*size.x, (1 - size.y) - (v + rowFrameStart) * size.y);
        GetComponent<Renderer>().material.mainTextureOffset = offset;
        GetComponent<Renderer>().material.mainTextureScale = size;
        return true;
    }
}
