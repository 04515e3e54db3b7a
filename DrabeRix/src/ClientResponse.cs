/*
 * Fixed numeric response codes for config mode, scale factor, clock, display, header and footer,
 * daily sale and product memory.
 */
namespace DrabeRix

{
    public enum ClientResponse
    {
      ExitConfugMode = 252,
      AcceptConfigMode = 254,
      DeliveredPtoduct = 255,
      GetFactorFromScale = 253,
      SendAckFactorToScale = 204,
      GetDisplay = 100,
      GetDateTime = 101,
      CofigPassword = 102,
      GetScaleSerialNumber = 103,
      GetHeaderAndFooter = 104,
      SetHeaderAndFooter = 105,
      SetDailySaleState = 107,
      GetOneProductFromScale = 8,
      GetProductListFromScale = 9,
      ClearProductFromScaleByMemoryNumber = 10 ,
      FindFirstBlankMemoryNumber = 11,
      ClearAllMemory = 12,
      /// <summary>
      /// Any new member added here without a number would get 100, the same code as GetDisplay.
      /// </summary>
      SetRealTimeClock = 99
    }

}
