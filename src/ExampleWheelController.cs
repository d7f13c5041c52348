/*
 * Spins a rigidbody wheel about its local X axis from the Up and Down arrow keys, then passes its
 * clamped, normalized spin to a shader property on a separate renderer each frame.
 */
using UnityEngine;


public class ExampleWheelController : MonoBehaviour
{
    public float acceleration;
    public Renderer motionVectorRenderer;

    private Rigidbody m_Rigidbody;

    private static class Uniforms
    {
        internal static readonly int _MotionAmount = Shader.PropertyToID("_MotionAmount");
    }

    void Start()
    {
        m_Rigidbody = GetComponent<Rigidbody>();
        m_Rigidbody.maxAngularVelocity = 100;
    }

    void Update()
    {
        if (Input.GetKey(KeyCode.UpArrow))
        {
            m_Rigidbody.AddRelativeTorque(new Vector3(-1, 0, 0) * acceleration, ForceMode.Acceleration);
        }
        else if (Input.GetKey(KeyCode.DownArrow))
        {
            m_Rigidbody.AddRelativeTorque(new Vector3(1, 0, 0) * acceleration, ForceMode.Acceleration);
        }

        // Negated so Up-arrow spin, which is negative on X, gives positive motion; for example -50
        // rad/s over the max of 100 gives 0.5, which is clamped to 0.25.
        var motion = -m_Rigidbody.angularVelocity.x / m_Rigidbody.maxAngularVelocity;

        if (motionVectorRenderer)
        {
            motionVectorRenderer.material.SetFloat(Uniforms._MotionAmount, Mathf.Clamp(motion, -0.25f, 0.25f));
        }
    }
}
