// Stand-in for the Unity engine: only the type the scripts use; the real engine is not rebuilt.
namespace UnityEngine
{
  public class MonoBehaviour
  {
  }
}
