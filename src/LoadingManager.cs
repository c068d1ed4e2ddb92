/*
 * Loads the scene named in LevelName in the background while the car graphic spins every frame.
 * The new scene is allowed to activate once loading progress passes 0.8.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LoadingManager : MonoBehaviour
{
    public string LevelName;
    public GameObject car;
    public RectTransform mycar;
    AsyncOperation asyncOper;
    float speed;
    float num;

    void Start()
    {
        startLoading();
    }

    public void startLoading()
    {
        StartCoroutine(load());
    }

    IEnumerator load()
    {
        asyncOper = Application.LoadLevelAsync(LevelName);

        // With activation held back, Unity stops progress at 0.9 until allowSceneActivation is
        // set, so the 0.8 check in Update is what releases the scene.
        asyncOper.allowSceneActivation = false;

        yield return asyncOper;
    }

    public void ActivateScene()
    {
        asyncOper.allowSceneActivation = true;
    }

    // Update is called once per frame
    void Update()
    {
        car.transform.Rotate(new Vector3(0f, 0f, 1f) * -5f);

        if (asyncOper.progress > 0.8f)
        {
            ActivateScene();
        }
    }
}
