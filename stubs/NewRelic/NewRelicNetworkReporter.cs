// Stand-in for the New Relic mobile agent's network reporting (NewRelicNetworkReporter and
// NewRelicNetworkError), by which utils.ClientRequest reports each HTTP attempt. Nothing is sent
// anywhere: a reporter keeps its timing and the outcome it was told.
using System;

public enum NewRelicNetworkError
{
	Other,
	Timeout,
	UnknownHost
}

public class NewRelicNetworkReporter : IDisposable
{
	public NewRelicNetworkReporter()
	{
	}

	/// <summary>
	/// The id the agent gives for tracing a request across processes; no agent runs here, so it stays
	/// null (none available) unless set.
	/// </summary>
	public static string crossProcessId;

	public static string getCrossProcessId()
	{
		return NewRelicNetworkReporter.crossProcessId;
	}

	public DateTime started;

	public DateTime stopped;

	public string url;

	public string method;

	/// <summary>On success: the response headers as JSON, the status and the byte counts.</summary>
	public string responseHeaders;

	public int status;

	public int bytesSent;

	public int bytesReceived;

	/// <summary>On failure: the kind of failure.</summary>
	public NewRelicNetworkError? error;

	public void start()
	{
		this.started = DateTime.UtcNow;
	}

	public void stop()
	{
		this.stopped = DateTime.UtcNow;
	}

	public void onSuccess(string url, string method, string responseHeaders, int status, int bytesSent, int bytesReceived)
	{
		this.url = url;
		this.method = method;
		this.responseHeaders = responseHeaders;
		this.status = status;
		this.bytesSent = bytesSent;
		this.bytesReceived = bytesReceived;
	}

	public void onFailure(string url, string method, NewRelicNetworkError error)
	{
		this.url = url;
		this.method = method;
		this.error = error;
	}

	public void Dispose()
	{
	}
}
