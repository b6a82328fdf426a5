#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = System.Collections.Generic;
namespace com.eltetor.eduproto {
  #region Enums
  /// <summary>
  ///消息类型
  /// </summary>
  public enum MsgType {
    /// <summary>
    /// 系统消息
    /// </summary>
    [pbr::OriginalName("T_SYS")] TSys = 0,
    /// <summary>
    /// 配置信息
    /// </summary>
    [pbr::OriginalName("T_CONFIG")] TConfig = 1,
    /// <summary>
    /// 事件消息
    /// </summary>
    [pbr::OriginalName("T_EVENT")] TEvent = 2,
    /// <summary>
    /// 弹幕消息
    /// </summary>
    [pbr::OriginalName("T_BULLET")] TBullet = 3,
    /// <summary>
    /// 理解度消息
    /// </summary>
    [pbr::OriginalName("T_UNDERSTAND")] TUnderstand = 4,
    /// <summary>
    /// 课堂评论
    /// </summary>
    [pbr::OriginalName("T_COMMENT")] TComment = 5,
  }

  /// <summary>
  ///消息接收端类型
  /// </summary>
  public enum MsgReceiverType {
    /// <summary>
    /// 无
    /// </summary>
    [pbr::OriginalName("RCVTYPE_ILLEGAL")] RcvtypeIllegal = 0,
    /// <summary>
    /// COS
    /// </summary>
    [pbr::OriginalName("COS")] Cos = 1,
    /// <summary>
    /// BOS
    /// </summary>
    [pbr::OriginalName("BOS")] Bos = 2,
    /// <summary>
    /// 浏览器
    /// </summary>
    [pbr::OriginalName("WEB")] Web = 4,
    /// <summary>
    /// 轻应用
    /// </summary>
    [pbr::OriginalName("LIGHTAPP")] Lightapp = 64,
    /// <summary>
    /// 服务端
    /// </summary>
    [pbr::OriginalName("SERVER")] Server = 128,
  }

  /// <summary>
  ///消息路由类型
  /// </summary>
  public enum MsgRouteType {
    /// <summary>
    /// 无
    /// </summary>
    [pbr::OriginalName("MRT_ILLEGAL")] MrtIllegal = 0,
    /// <summary>
    /// c->s
    /// </summary>
    [pbr::OriginalName("C2S")] C2S = 1,
    /// <summary>
    /// s->c
    /// </summary>
    [pbr::OriginalName("S2C")] S2C = 2,
    /// <summary>
    /// c->s->c
    /// </summary>
    [pbr::OriginalName("C2C")] C2C = 3,
    /// <summary>
    /// s->s->s
    /// </summary>
    [pbr::OriginalName("S2S")] S2S = 4,
  }

  /// <summary>
  ///设备操作系统类型
  /// </summary>
  public enum DeviceOSType {
    /// <summary>
    /// 未知
    /// </summary>
    [pbr::OriginalName("UNKNOWN")] Unknown = 0,
    /// <summary>
    /// IOS
    /// </summary>
    [pbr::OriginalName("IOS")] Ios = 1,
    /// <summary>
    /// ANDROID
    /// </summary>
    [pbr::OriginalName("ANDROID")] Android = 2,
    /// <summary>
    /// Chrome
    /// </summary>
    [pbr::OriginalName("CHROME")] Chrome = 16,
    /// <summary>
    /// IE
    /// </summary>
    [pbr::OriginalName("IE")] Ie = 32,
    /// <summary>
    /// 火狐
    /// </summary>
    [pbr::OriginalName("FIREFOX")] Firefox = 64,
    /// <summary>
    /// Safari
    /// </summary>
    [pbr::OriginalName("SAFARI")] Safari = 128,
  }

  /// <summary>
  ///轻应用类型
  /// </summary>
  public enum LightweightAppType {
    /// <summary>
    /// 非法
    /// </summary>
    [pbr::OriginalName("LAPPTYPE_ILLEGAL")] LapptypeIllegal = 0,
    /// <summary>
    /// 课程推荐
    /// </summary>
    [pbr::OriginalName("RECOMMENDATION")] Recommendation = 1,
    /// <summary>
    /// 名师主页
    /// </summary>
    [pbr::OriginalName("PROFESSOR")] Professor = 2,
    /// <summary>
    /// 好友列表
    /// </summary>
    [pbr::OriginalName("FRIENDS")] Friends = 3,
    /// <summary>
    /// 直播界面
    /// </summary>
    [pbr::OriginalName("EDU_LIVE")] EduLive = 11,
  }

  /// <summary>
  ///活动状态
  /// </summary>
  public enum ACTIVITY_STATUS {
    /// <summary>
    /// 未编排
    /// </summary>
    [pbr::OriginalName("AS_UNCOMPOSED")] AsUncomposed = 0,
    /// <summary>
    /// 直播进行中
    /// </summary>
    [pbr::OriginalName("AS_LIVE_ON")] AsLiveOn = 1,
    /// <summary>
    /// 直播结束
    /// </summary>
    [pbr::OriginalName("AS_LIVE_OFF")] AsLiveOff = 2,
  }

  /// <summary>
  ///字体大小
  /// </summary>
  public enum FONT_SIZE {
    /// <summary>
    /// 小号字体的编号:0
    /// </summary>
    [pbr::OriginalName("FS_SMALL")] FsSmall = 0,
    /// <summary>
    /// 中号字体的编号:1
    /// </summary>
    [pbr::OriginalName("FS_MEDIUM")] FsMedium = 1,
    /// <summary>
    /// 大号字体的编号:2
    /// </summary>
    [pbr::OriginalName("FS_LARGE")] FsLarge = 2,
  }

  /// <summary>
  ///事件类型
  /// </summary>
  public enum EventType {
    /// <summary>
    /// 非法事件:0
    /// </summary>
    [pbr::OriginalName("ET_ILLEGAL")] EtIllegal = 0,
    /// <summary>
    /// 直播开启
    /// </summary>
    [pbr::OriginalName("EVENT_LIVEON")] EventLiveon = 1,
    /// <summary>
    /// 直播停止
    /// </summary>
    [pbr::OriginalName("EVENT_LIVEOFF")] EventLiveoff = 2,
    /// <summary>
    /// 视频播放开启
    /// </summary>
    [pbr::OriginalName("EVENT_SHOWON")] EventShowon = 3,
    /// <summary>
    /// 视频播放停止
    /// </summary>
    [pbr::OriginalName("EVENT_SHOWOFF")] EventShowoff = 4,
    /// <summary>
    /// 跳转事件
    /// </summary>
    [pbr::OriginalName("EVENT_JUMP")] EventJump = 5,
    /// <summary>
    /// 开始直播: alias of EVENT_LIVEON
    /// </summary>
    [pbr::OriginalName("EVENTSTART_BROADCAST", PreferredAlias = false)] EventstartBroadcast = 1,
    /// <summary>
    /// 结束直播: alias of EVENT_LIVEOFF
    /// </summary>
    [pbr::OriginalName("EVENTEND_BROADCAST", PreferredAlias = false)] EventendBroadcast = 2,
    /// <summary>
    /// 幻灯跳转: alias of EVENT_JUMP
    /// </summary>
    [pbr::OriginalName("EVENTSLIDE_JUMP", PreferredAlias = false)] EventslideJump = 5,
    /// <summary>
    /// 信息查询: MsgSysType QUERY, sent as MSGSYS.type
    /// </summary>
    [pbr::OriginalName("SYS_QUERY", PreferredAlias = false)] SysQuery = 40,
  }

  /// <summary>
  ///角色
  /// </summary>
  public enum ROLE {
    /// <summary>
    /// 非法角色:0
    /// </summary>
    [pbr::OriginalName("CT_ILLEGAL")] CtIllegal = 0,
    /// <summary>
    /// 教师角色
    /// </summary>
    [pbr::OriginalName("SPEAKER")] Speaker = 1,
    /// <summary>
    /// 学生角色
    /// </summary>
    [pbr::OriginalName("LISTENER")] Listener = 2,
  }

  /// <summary>
  ///系统查询
  /// </summary>
  public enum SysQueryType {
    /// <summary>
    /// 获取活动信息(无操作信息)
    /// </summary>
    [pbr::OriginalName("ACTIVITYINFO")] Activityinfo = 0,
    /// <summary>
    /// 获取活动综合信息(全量信息，幻灯信息不只当前页)
    /// </summary>
    [pbr::OriginalName("SLIDE_INFO")] SlideInfo = 1,
  }

  /// <summary>
  ///系统查询接口
  /// </summary>
  public enum SysQueryMethod {
    /// <summary>
    /// GET
    /// </summary>
    [pbr::OriginalName("GET")] Get = 0,
    /// <summary>
    /// POST
    /// </summary>
    [pbr::OriginalName("POST")] Post = 1,
    /// <summary>
    /// ADMIN_TO_CLIENT
    /// </summary>
    [pbr::OriginalName("ADMIN_TO_CLIENT", PreferredAlias = false)] AdminToClient = 2,
  }

  /// <summary>
  ///系统消息
  /// </summary>
  public enum MsgSysType {
    /// <summary>
    /// 通知性消息
    /// </summary>
    [pbr::OriginalName("INFO")] Info = 0,
    /// <summary>
    /// 提示性消息
    /// </summary>
    [pbr::OriginalName("WARN")] Warn = 10,
    /// <summary>
    /// 错误性消息
    /// </summary>
    [pbr::OriginalName("ERROR")] Error = 20,
    /// <summary>
    /// 拉历史
    /// </summary>
    [pbr::OriginalName("PULLHISTORY")] Pullhistory = 30,
    /// <summary>
    /// 提示具体会话时间
    /// </summary>
    [pbr::OriginalName("NOTICE_SESSION")] NoticeSession = 31,
    /// <summary>
    /// 提示版本更新
    /// </summary>
    [pbr::OriginalName("NOTICE_UPGRADE")] NoticeUpgrade = 32,
    /// <summary>
    /// 信息查询
    /// </summary>
    [pbr::OriginalName("QUERY")] Query = 40,
    /// <summary>
    /// 退出
    /// </summary>
    [pbr::OriginalName("LOGOUT")] Logout = 60,
  }

  /// <summary>
  ///对课堂的理解
  /// </summary>
  public enum UNDERSTANDTYPE {
    /// <summary>
    /// 默认
    /// </summary>
    [pbr::OriginalName("U_DEFAULT")] UDefault = 0,
    /// <summary>
    /// 听懂了
    /// </summary>
    [pbr::OriginalName("U_UNDERSATOOD")] UUndersatood = 1,
    /// <summary>
    /// 没听懂
    /// </summary>
    [pbr::OriginalName("U_MISUNDERSTOOD")] UMisunderstood = 2,
  }

  /// <summary>
  ///请求历史的类型
  /// </summary>
  public enum PullHistoryType {
    /// <summary>
    /// 未读历史消息
    /// </summary>
    [pbr::OriginalName("UNREAD")] Unread = 0,
    /// <summary>
    /// 已读历史消息
    /// </summary>
    [pbr::OriginalName("READ")] Read = 1,
    /// <summary>
    /// 所有历史消息
    /// </summary>
    [pbr::OriginalName("ALL")] All = 2,
  }

  /// <summary>
  ///平台上报事件枚举
  /// </summary>
  public enum SocketIOEvent {
    /// <summary>
    /// This is the only member, so it is also the proto3 default: a SocketIOEvent field that was
    /// never set, or that was written as 0, reads back as CosmsgName. A reader therefore cannot
    /// tell "explicitly CosmsgName" apart from "absent", and any logic that needs that distinction
    /// must carry it in another field. The number 0 is what travels in the binary encoding, so
    /// changing it breaks exchange with any peer that still uses 0. The OriginalName string is the
    /// name used by Google.Protobuf reflection and by JSON formatting and parsing. It must keep
    /// matching the schema's spelling, while the C# identifier can be renamed without affecting the
    /// wire. The same rules hold for every enum above. Values a peer sends that no member names
    /// still parse as plain integers cast to the enum type, so a switch over these enums needs a
    /// default branch. The receiver and OS enums use distinct powers of two for most members, but
    /// their type is not marked [Flags], so combining them with bitwise OR gives values no member
    /// names.
    /// </summary>
    [pbr::OriginalName("COSMSG_NAME")] CosmsgName = 0,
  }

  #endregion
}

#endregion Designer generated code
