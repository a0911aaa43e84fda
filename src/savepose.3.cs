using UnityEngine;

public partial class savepose : MonoBehaviour
{
}
