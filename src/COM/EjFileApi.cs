/*
 * Carries the one-byte result of an asynchronous SHA verification to completion handlers, and
 * holds a device's model, version and letter as read-only values set once in the constructor.
 */
using System;
using System.ComponentModel;

namespace EjViewer.COM
{
  /// <summary>
  /// EventArgs class for VerifySHACompleted event handler.
  /// </summary>
  public class VerifySHACompletedEventArgs : AsyncCompletedEventArgs
  {
    private byte response;
    public byte Response
    {
      get 
      {
        // Reading Response throws instead of returning a value when the operation failed or was
        // cancelled, so handlers must check Error or Cancelled first.
        RaiseExceptionIfNecessary();
        return response; 
      }
    }

    public VerifySHACompletedEventArgs(byte response,
      Exception error, bool cancelled, object userState)
      : base(error, cancelled, userState)
    {
      this.response = response;
    }
  }

  /// <summary>
  /// Clean wrapper class for EjInfo structure.
  /// </summary>
  public class DeviceInfo
  {
    private string model;
    private byte version;
    private byte letter;

    public string Model
    {
      get { return model; }
    }
    public byte Version
    {
      get { return version; }
    }
    public byte Letter
    {
      get { return letter; }
    }

    public DeviceInfo(string model, byte version, byte letter)
    {
      this.model = model;
      this.version = version;
      this.letter = letter;
    }
  }
}
