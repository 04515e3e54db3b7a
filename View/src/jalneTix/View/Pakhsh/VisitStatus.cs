/*
 * Five visit outcomes numbered 0 to 4; NotVisit, being zero, is the default.
 */
namespace jalneTix.View.Pakhsh
{
  public enum VisitStatus
    {
      NotVisit,VisitedNOFactor,VisitedHaveFactor,VistedNoCustomer,Other   
    }
}
