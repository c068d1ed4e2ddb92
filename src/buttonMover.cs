/*
 * Slides a panel in or out through its Animator and swaps two buttons, so only the button for the
 * opposite move is visible.
 */
using UnityEngine;
using UnityEngine.UI;


public class buttonMover : MonoBehaviour
{

    public Animator mAnimator;
    public GameObject btn1;
    public GameObject btn2;
    // Start is called before the first frame update
    public void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void panalMoverIN()
    {
        // Both bools are set on every call, so the animator never sees isIN and isOut true
        // together.
        mAnimator.SetBool("isIN", true);
        mAnimator.SetBool("isOut", false);
        Debug.Log("active mover");
        btn1.SetActive(false);
        btn2.SetActive(true);
        

    }
    public void panalMoverout()
    {
        mAnimator.SetBool("isOut", true);
        mAnimator.SetBool("isIN", false);
        Debug.Log("active mover out");
        btn2.SetActive(false);
        btn1.SetActive(true);
    }
    
    
    
}
