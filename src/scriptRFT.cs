/*
 * Runs a 16-trial rod-and-frame orientation task in VR. The participant enters a code and sees a
 * tutorial, then turns a tilted rod with held controller actions and confirms each setting with
 * the trigger or the Space key. Each confirmation records how far the rod's local z angle lies
 * from 90 degrees, and nextLvl then sets the next trial's frame and rod tilts. The counter
 * levelActuel holds all progress: -1 before the first trial, 0 to 15 during trials, and 16 once
 * finish has written one CSV line and quit.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Valve.VR;

public class scriptRFT : MonoBehaviour
{
    //Press on entree
    public SteamVR_Action_Boolean Trigger = null;


    //Press on left and right arrow
    public SteamVR_Action_Boolean left = null;
    public SteamVR_Action_Boolean right = null;

    //Controllers
    public SteamVR_Input_Sources handType = SteamVR_Input_Sources.Any;

    //Rotation state
    public bool rotatingLeft;
    public bool rotatingRight;

    //Participant info
    public string codeParticipant;
    public Text textParticipant;
    public Button startButton;

    //Scenes
    public GameObject sceneIntro;

    //Param rotation
    public float speedRotation;

    //param tilt
    public float tiltRod1;
    public float tiltRod2;
    public float tiltFrame1;
    public float tiltFrame2;

    //Objects in scenes
    public GameObject rod;
    public GameObject frame;
    public GameObject tutoriel;

    //Experiment's state
    public int levelActuel;
    /// <summary>
    /// One absolute error per trial, indexed by levelActuel; its length of 16 sets how many scores
    /// finish writes.
    /// </summary>
    public float[] scores = new float[16];
    public float sumAbsolute;
    /// <summary>
    /// Starts null and grows in finish to ";s0;s1;...;s15"; C# treats the null as empty when
    /// concatenating.
    /// </summary>
    public string resultsString;


    // Initialize the script
    void Start()
    {
        //Event handler
        Trigger.AddOnStateDownListener(TriggerDown, handType);

        /*
         * 
         * Default values for experiment
         * 
         * */

        rotatingLeft = false;
        rotatingRight = false;

        codeParticipant = null;
        resultsString = null;

        // -1 marks "not started", so the first trigger press shows the rod and frame instead of
        // scoring.
        levelActuel = -1;
        startButton.interactable = false;
    }

    /*
     * 
     * Initialize the values of Rod and Frame
     * 
     * */

    public void initRodFrameValues()
    {

        // Only fields still at zero get defaults, so values set in the inspector are kept, but a
        // value deliberately set to 0 is replaced.
        if (speedRotation == 0)
        {
            speedRotation = 0.015f;
        }
        if (tiltFrame1 == 0)
        {
            tiltFrame1 = 108;
        }
        if (tiltFrame2 == 0)
        {
            tiltFrame2 = 72;
        }
        if (tiltRod1 == 0)
        {
            tiltRod1 = 27;
        }
        if (tiltRod2 == 0)
        {
            tiltRod2 = -27;
        }
    }

    //Activate continue button
    public void activeButton()
    {
        startButton.interactable = true;
    }

    //If button used 
    public void buttonPressed()
    {
        codeParticipant = textParticipant.text;
        tutoriel.SetActive(true);
        sceneIntro.SetActive(false);
    }

    // If click on trigger
    public void TriggerDown(SteamVR_Action_Boolean fromAction, SteamVR_Input_Sources fromSource)
    {
        // If start of experiment
        if (levelActuel == -1)
        {
            tutoriel.SetActive(false);

            // Defaults must be filled in before nextLvl reads the tilts for trial 0.
            initRodFrameValues();
            rod.SetActive(true);
            frame.SetActive(true);
            nextLvl();

        }

        // If phase 1
        else if (levelActuel < 16 && levelActuel > -1)
        {
            // localEulerAngles.z lies in [0, 360), so a rod left at 95 or at 85 degrees scores 5.
            float error = Mathf.Abs(rod.transform.localEulerAngles.z - 90);
            scores[levelActuel] = error;
            sumAbsolute += error;
            nextLvl();
        }

    }

    // Function called every frames
    void Update()
    {
        //Get the state o the commands
        rotatingLeft = left.GetState(SteamVR_Input_Sources.Any);
        rotatingRight = right.GetState(SteamVR_Input_Sources.Any);


        // Rotate the rod while a direction is held
        if (rotatingLeft)
        {
            // Turns by speedRotation degrees each frame with no frame-time scaling, so turning
            // speed follows frame rate; holding both directions cancels out.
            rod.transform.Rotate(0, 0, speedRotation, Space.Self);
        }
        if (rotatingRight)
        {
            rod.transform.Rotate(0, 0, -speedRotation, Space.Self);
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }

        if (Input.GetKeyDown(KeyCode.Space))
        {
            // Space runs the same start-or-score step as the trigger.
            hack();
        }
        if (Input.GetKeyDown(KeyCode.A))
        {
            // A and P nudge the rod by 1.3 degrees per key press.
            rod.transform.Rotate(0, 0, 1.3f, Space.Self);
        }
        if (Input.GetKeyDown(KeyCode.P))
        {
            rod.transform.Rotate(0, 0, -1.3f, Space.Self);
        }
    }

    public void hack()
    {
        // If start of experiment
        if (levelActuel == -1)
        {
            tutoriel.SetActive(false);

            initRodFrameValues();
            rod.SetActive(true);
            frame.SetActive(true);
            nextLvl();

        }

        // If phase 1
        else if (levelActuel < 16 && levelActuel > -1)
        {
            float error = Mathf.Abs(rod.transform.localEulerAngles.z - 90);
            scores[levelActuel] = error;
            sumAbsolute += error;
            nextLvl();
        }
    }

    // Special function for a level update
    public void nextLvl()
    {

        // Trials cycle through four tilt pairs by level modulo 4: with defaults, 0 puts the frame
        // at 27 and the rod at 108, 1 gives -27 and 72, 2 gives -27 and 108, and 3 gives 27 and
        // 72.
        levelActuel++;
        if (levelActuel == 0 || levelActuel == 4 || levelActuel == 8 || levelActuel == 12)
        {
            // The frame takes the tiltRod values and the rod takes the tiltFrame values, both set
            // as world angles.
            frame.transform.eulerAngles = new Vector3(0, 0, tiltRod1);
            rod.transform.eulerAngles = new Vector3(0, 0, tiltFrame1);
        }

        if (levelActuel == 1 || levelActuel == 5 || levelActuel == 9 || levelActuel == 13)
        {
            frame.transform.eulerAngles = new Vector3(0, 0, tiltRod2);
            rod.transform.eulerAngles = new Vector3(0, 0, tiltFrame2);
        }

        if (levelActuel == 2 || levelActuel == 6 || levelActuel == 10 || levelActuel == 14)
        {
            frame.transform.eulerAngles = new Vector3(0, 0, tiltRod2);
            rod.transform.eulerAngles = new Vector3(0, 0, tiltFrame1);
        }

        if (levelActuel == 3 || levelActuel == 7 || levelActuel == 11 || levelActuel == 15)
        {
            frame.transform.eulerAngles = new Vector3(0, 0, tiltRod1);
            rod.transform.eulerAngles = new Vector3(0, 0, tiltFrame2);
        }

        // At 16 no tilt branch matches, and later presses fall through both branches of
        // TriggerDown.
        if (levelActuel == 16)
        {
            finish();
        }


    }

    // End of the experiment
    public void finish()
    {

        frame.SetActive(false);
        rod.SetActive(false);


        // log file name
        string filePath = Application.dataPath + @"/../resultsRFT.csv";

        // local time
        string localFormatted = DateTime.Now.ToString("yyyy.MM.dd.HH.mm.ss");


        // append every score
        for (int i = 0; i < scores.Length; i++)
        {
            // F2 keeps two decimals, so 5.237 becomes "5.24".
            this.resultsString = this.resultsString + ";" + scores[i].ToString("F2");
        }


        // total results
        string Final = localFormatted + ";" + codeParticipant + this.resultsString;

        // print in csv
        Final += "\n";

        File.AppendAllText(filePath, Final);

        // Quitting here means each launch records one participant.
        Application.Quit();
    }
}
