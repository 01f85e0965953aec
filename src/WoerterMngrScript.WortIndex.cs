/*
 * Gives other scripts read access to this class's randIndex value.
 */
using UnityEngine;

public partial class WoerterMngrScript : MonoBehaviour
{

    /// <summary>
    /// Returns randIndex unchanged, so callers can read it but not assign it here.
    /// </summary>
    public int getWortIndex(){
        return randIndex;
    }
}
