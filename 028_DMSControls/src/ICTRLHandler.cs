/*
 * Single-method contract that each service controller implements to handle a request.
 */
using DMSControls.Controller;
using Handler;

namespace DMSControls
{
  public interface ICTRLHandler
  {
    void Load();
  }
}
