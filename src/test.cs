/*
 * Shows pics_ as full-screen horizontal pages in an IMGUI scroll view. A touch drag shifts the
 * scroll offset, and on release GetIndexFromPos picks the nearest page and the view snaps to it.
 * OnGUI draws only the current page and its neighbours.
 */
using UnityEngine;

public class test : MonoBehaviour
{
    public Texture[] pics_;
    public GUISkin skin;
    private int nIndex_;
    private Vector2 scrollPosition_ = Vector2.zero;
    private Rect rcList_ = new Rect(0f, 0f, 0f, 0f);
    private Rect rcItem_ = new Rect(0f, 0f, 0f, 0f);

    private void Start()
    {
        // The content is one screen width per picture, while the viewport is a single screen; both
        // are sized once here.
        this.rcList_ = new Rect(0f, 0f, (float)(Screen.width * this.pics_.Length), (float)Screen.height);
        this.rcItem_ = new Rect(0f, 0f, (float)Screen.width, (float)Screen.height);
    }

    private void Update()
    {
        if (Input.touchCount > 0)
        {
            Touch touch = Input.touches[0];
            if (touch.phase == TouchPhase.Moved)
            {
                // Dragging the finger left gives a negative delta, so the offset grows and the
                // next page comes into view.
                this.scrollPosition_.x -= touch.deltaPosition.x;
            }
            else if (touch.phase == TouchPhase.Ended)
            {
                this.GetIndexFromPos();
                this.scrollPosition_.x = (float)(Screen.width * this.nIndex_);
            }
        }
    }

    private void OnGUI()
    {
        GUI.skin = this.skin;
        this.scrollPosition_ = GUI.BeginScrollView(this.rcItem_, this.scrollPosition_, this.rcList_);
        if (this.nIndex_ - 1 >= 0)
        {
            GUI.DrawTexture(new Rect((float)((this.nIndex_ - 1) * Screen.width), 0f, (float)Screen.width, (float)Screen.height), this.pics_[this.nIndex_ - 1]);
        }
        GUI.DrawTexture(new Rect((float)(this.nIndex_ * Screen.width), 0f, (float)Screen.width, (float)Screen.height), this.pics_[this.nIndex_]);
        if (this.nIndex_ + 1 < this.pics_.Length)
        {
            GUI.DrawTexture(new Rect((float)((this.nIndex_ + 1) * Screen.width), 0f, (float)Screen.width, (float)Screen.height), this.pics_[this.nIndex_ + 1]);
        }
        GUI.EndScrollView();
    }

    private void GetIndexFromPos()
    {
        // Scans from the second-to-last page down, and passing the midpoint of page i means page
        // i+1. With 4 pictures, width 800 and offset 1300, the first match is 1300 > 1200 at i =
        // 1, giving index 2.
        for (int i = this.pics_.Length - 2; i >= 0; i--)
        {
            if (this.scrollPosition_.x > (float)Screen.width * ((float)i + 0.5f))
            {
                this.nIndex_ = i + 1;
                return;
            }
        }
        this.nIndex_ = 0;
    }
}
