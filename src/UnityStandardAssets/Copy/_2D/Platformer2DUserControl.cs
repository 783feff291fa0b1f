/*
 * Turns CnControls input into calls to PlatformerCharacter2D.Move. Update catches a jump press in
 * m_Jump, and FixedUpdate passes that flag with the horizontal axis to Move, then clears it, so a
 * press made between physics steps still reaches Move once.
 */
using UnityEngine;
using CnControls;

namespace UnityStandardAssets.Copy._2D
{
    [RequireComponent(typeof (PlatformerCharacter2D))]
    public class Platformer2DUserControl : MonoBehaviour
    {
        private PlatformerCharacter2D m_Character;
        private bool m_Jump;

        private void Awake()
        {
            m_Character = GetComponent<PlatformerCharacter2D>();
        }

        private void Update()
        {
            // Only sets the flag, never clears it, so a press is kept until FixedUpdate uses it.
            if (!m_Jump)
            {
                m_Jump = CnInputManager.GetButtonDown("Jump");
                     
            }

        }


        private void FixedUpdate()
        {
            // Read the inputs.
            float h = CnInputManager.GetAxis("Horizontal");
            // Pass all parameters to the character control script.
            m_Character.Move(h, m_Jump);
            m_Jump = false;
        }
    }
}
