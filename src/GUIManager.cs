/*
 * Shows one bike from bikes at a time, stepping through them with the arrow keys and wrapping at
 * both ends; every change goes through SetBike.
 */
using UnityEngine;
using UnityEngine.UI;


public class GUIManager : MonoBehaviour
{


    public GameObject[] bikes;


    int curBikeNo;


    // Use this for initialization
    void Start()
    {


        SetBike(curBikeNo);


    }

    void SetBike(int bikeNo)
    {



        foreach (GameObject g in bikes)
        {
            g.SetActive(false);
        }

        // All bikes are hidden first so only the chosen one stays active.
        bikes[bikeNo].SetActive(true);

    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            curBikeNo++;

            // With three bikes, index 2 plus one gives 3, which wraps to 0.
            if (curBikeNo >= bikes.Length)
            {
                curBikeNo = 0;
                SetBike(curBikeNo);
            }

            else
            {
                SetBike(curBikeNo);
            }

        }

        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            curBikeNo--;

            // Left from 0 gives -1, which wraps to the last bike.
            if (curBikeNo < 0)
            {
                curBikeNo = bikes.Length - 1;
                SetBike(curBikeNo);
            }

            else
            {
                SetBike(curBikeNo);
            }

        }
    }
}
