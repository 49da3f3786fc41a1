/*
 * Inherits prp's off-camera cleanup unchanged and declares no members of its own.
 */
using UnityEngine;

public class prop14Env : prp
{
}
