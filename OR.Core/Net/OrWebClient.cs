using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OR.Core.Net
{
  // The `OrWebClient` class defines a web client with a configurable time out.
  public sealed class OrWebClient : System.Net.WebClient
  {
    #region Constants

    // Define time-out constants.
    public const int OneSecondTimeout = 1000;
    public const int ThirtySecondTimeout = 30 * 1000;
    public const int OneMinuteTimeout = 60 * 1000;
    public const int FiveMinuteTimeout = 5 * 60 * 1000;
    public const int TenMinuteTimeout = 10 * 60 * 1000;
    public const int ThirtyMinuteTimeout = 30 * 60 * 1000;
    public const int OneHourTimeout = 60 * 60 * 1000;
    public const int ThreeHourTimeout = 3 * 60 * 60 * 1000;
    public const int SixHourTimeout = 6 * 60 * 60 * 1000;
    /// <summary>
    /// int.MaxValue milliseconds is about 24.8 days rather than a true infinite wait.
    /// </summary>
    public const int NeverTimeout = int.MaxValue;

    #endregion

    #region Field Declarations

    // _timeout specifies the web client time out in milliseconds. 
    private int _timeout;

    #endregion

    #region Properties - Primary

    // TIMEOUT
    // The `Timeout` property gets or sets the web client time out in milliseconds. The
    // `_timeout` data member is set to `value`, but never below one second.
    public int Timeout
    {
      get
      {
        return _timeout;
      }
      set
      {
        // Values below 1000 ms, including zero and negatives, are raised to one second, so Timeout
        // is never below 1000.
        _timeout = Math.Max(OneSecondTimeout, value);
      }
    }

    #endregion

    #region Constructors and Finalizer

    // DEFAULT
    // The default (user) constructor creates an instance of the web client with
    // a default timeout.
    public OrWebClient()
      : this(OneMinuteTimeout)
    {
    }


		// INITIALIZE
    // The user constructor initializes an instance of the web client with the specified
    // `timeout`.
    public OrWebClient(int timeout)
    {
      Timeout = timeout;
    }

    #endregion

    #region Overrides

    // GET WEB REQUEST
    // The `GetWebRequest` method creates an updated `System.Net.WebRequest` object that  
    // uses the web client's time out.
    protected override System.Net.WebRequest GetWebRequest(Uri address)
    {
      // Get the updated web client request.
      System.Net.WebRequest aWebRequest = base.GetWebRequest(address);

      // Set the web request time out in milliseconds.
      aWebRequest.Timeout = Timeout;

      // Return the updated web client request.
      return aWebRequest;
    }

    #endregion

    #region Initialization

    // INITIALIZE COMPONENT 
    // The `InitializeComponent` method initializes an instance of the web client's designer
    // attributes.
    private void InitializeComponent()
    {
      // Create the component's resource manager.
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrWebClient));

      // Get the client's headers.
      Headers = (System.Net.WebHeaderCollection)(resources.GetObject("$this.Headers"));
    }

    #endregion
  }
}
