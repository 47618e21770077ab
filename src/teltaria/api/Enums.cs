#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace teltaria.api {

  #region Enums

  ///<summary>コントロール名</summary>
  public enum PropId {
    /// <summary>撮影画像サイズ</summary>
    [pbr::OriginalName("IMAGE_SIZE")] ImageSize = 0,
    /// <summary>測光方式</summary>
    [pbr::OriginalName("METERING_MODE")] MeteringMode = 1,
    /// <summary>WB設定</summary>
    [pbr::OriginalName("WHITE_BALANCE")] WhiteBalance = 2,
    /// <summary>フラッシュ設定</summary>
    [pbr::OriginalName("FLASH_MODE")] FlashMode = 3,
    /// <summary>露出補正値</summary>
    [pbr::OriginalName("EXPOSURE_COMPENSATION")] ExposureCompensation = 4,
    /// <summary>ISO感度設定</summary>
    [pbr::OriginalName("ISO_SPEED")] IsoSpeed = 5,
    /// <summary>Ｆ値(絞り値)</summary>
    [pbr::OriginalName("APERTURE")] Aperture = 6,
    /// <summary>露光時間(S値)</summary>
    [pbr::OriginalName("SHUTTER")] Shutter = 7,
    /// <summary>露出モード設定</summary>
    [pbr::OriginalName("EXPOSURE_MODE")] ExposureMode = 8,
  }

  ///<summary>バッテリーステータスオプション</summary>
  public enum BatteryStatus {
    /// <summary>
    /// As the zero value, Unknown is what a proto3 field of this type reads as when it was never
    /// set.
    /// </summary>
    [pbr::OriginalName("UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("NORMAL")] Normal = 1,
  }

  ///<summary>ズームコントロールタイプオプション</summary>
  public enum ZoomControlType {
    [pbr::OriginalName("READ_ONLY")] ReadOnly = 0,
    [pbr::OriginalName("START_STOP")] StartStop = 1,
  }

  ///<summary>ズーム方向オプション</summary>
  public enum ZoomDirection {
    /// <summary>
    /// Putting Empty at zero keeps an unset direction distinct from In and Out.
    /// </summary>
    [pbr::OriginalName("EMPTY")] Empty = 0,
    [pbr::OriginalName("IN")] In = 1,
    [pbr::OriginalName("OUT")] Out = 2,
  }

  #endregion

}

#endregion Designer generated code
