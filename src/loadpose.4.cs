using UnityEngine;

public partial class loadpose : MonoBehaviour 
{

}
