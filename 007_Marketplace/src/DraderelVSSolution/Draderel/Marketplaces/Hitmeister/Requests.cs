/*
 * Holds the marketplace reply: the echoed request with its query and arguments, and a list of
 * errors, each with an id and text, which the connector turns into item errors.
 */
using System;
using System.Collections.Generic;
using Draderel.Utils;

namespace Draderel.Marketplace.Hitmeister {
  public class Request {
    public string Query { get; set; }

    public Dictionary<string, string> Arguments { get; set; }
  }

  public class Error {
    public string Id { get; set; }

    public string Text { get; set; }
  }

  public class HitmeisterResponse : IResponseReader {
    public Request Request { get; set; }

    public List<Error> Errors { get; set; }

    /// <summary>
    /// Both reader callbacks ignore their arguments and return true.
    /// </summary>
    public bool Read(string url, string response) {
      return true;
    }

    public bool Error(string url, Exception e) {
      return true;
    }
  }
}
