/*
 * Moves this object vertically each frame by the mouse wheel, opposite to the scroll direction.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace elrirel
{
    public class MoveDemo : MonoBehaviour
    {
        public float _scrollSpeed;


        void Update()
        {
            var scrollInput = Input.GetAxis("Mouse ScrollWheel");
            // Wheel-up moves down only while y >= 0; wheel-down moves up only while y <= 297.5.
            if ((transform.position.y >= 0 && Mathf.Sign(scrollInput) == 1) || (transform.position.y <= 297.5f && Mathf.Sign(scrollInput) == -1))
            {
                transform.Translate(0, -scrollInput * _scrollSpeed, 0);
            }
        }
    }
}
