/*
 * Command codes written to the cmd field of an NmsmHeader; RftsForm sends four of the request
 * codes to the otdrc service.
 */
namespace otdrc {

public class define_module {
  public const int CMD_REQ_SCAN = 5121;
  public const int CMD_REQ_CABLE_LIST = 5122;
  public const int CMD_REQ_FILE_OPEN = 5129;
  public const int CMD_REQ_FILE_SAVE = 5133;
  public const int CMD_RES_CABLE_LIST = 5131;
  public const int CMD_RES_SCAN = 4353;
  public const int CMD_STATUS = 4354;
  public const int CMD_REQ_RECONNECT = 5152;
  public const int CMD_RES_RECONNECT = 5153;
}

}
