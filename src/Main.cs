using TMPro;
using UnityEngine;

public class Main : MonoBehaviour
{
    private TextMeshProUGUI mathsText;
    private Camera cam;

    // Toggle variables.
    private bool dark;
    private bool showAnswers = true;
    // Starts true so the first press reveals the answer to the problem that Start shows.
    private bool answered = true;
    private bool multiplication;

    public GameObject mathsTextGO;
    public GameObject cameraGO;

    // Maths variables.
    private int a;
    private int b;
    private int result;
    private string equation;

    private void Start()
    {
        mathsText = mathsTextGO.GetComponent<TextMeshProUGUI>();
        cam = cameraGO.GetComponent<Camera>();

        NewEquation();
        mathsText.text = equation;
    }

    private void Update()
    {
        // If space or the left mouse button is pressed, update the text.
        if (Input.GetKeyDown(KeyCode.Space) || Input.GetMouseButtonDown(0))
        {
            // If showing answers, and equation has been answered, and button is pressed, the button
            // acts like an answer button - the answer is shown.
            if (showAnswers)
            {
                if (answered)
                {
                    ShowAnswer();
                }
                else
                {
                    NewEquation();
                }

                mathsText.text = equation;

                // Toggle answered state.
                answered = !answered;
            }
            else
            {
                NewEquation();
            }

            // Update the maths.
            mathsText.text = equation;
        }

        // If L is pressed, toggle lights on and off.
        if (Input.GetKeyDown(KeyCode.L))
        {
            dark = !dark;
            if (!dark)
            {
                cam.backgroundColor = Color.white;
                mathsText.color = Color.black;
            }
            else
            {
                cam.backgroundColor = Color.black;
                mathsText.color = Color.white;
            }
        }

        // If A is pressed, toggle answers on and off.
        if (Input.GetKeyDown(KeyCode.A))
        {
            // Turning answers off leaves answered as it was, so after turning them back on a press
            // may reveal an answer or draw a new problem.
            showAnswers = !showAnswers;
        }
    }

    private void NewEquation()
    {
        // Range with ints excludes the upper bound, so 13 gives factors 1 to 12.
        a = UnityEngine.Random.Range(1, 13);
        b = UnityEngine.Random.Range(1, 13);
        result = a * b;

        multiplication = UnityEngine.Random.value > 0.5f;
        if (multiplication)
        {
            equation = "" + a + " x " + b + " = ";
        }
        else
        {
            // Division is built backwards from the product, so the quotient is always the whole
            // number a.
            equation = "" + result + " ÷ " + b + " = ";
        }
    }

    private void ShowAnswer()
    {
        if (multiplication)
        {
            equation = equation + result;
        }
        else
        {
            // The answer to result ÷ b is a, not result.
            equation = equation + a;
        }
    }
}
