/*
 * Bundles a DateTime, a hash string and an ApiRequest.ApiResponse into one object.
 */
using System;
using System.Security.Cryptography;

namespace Draderel.Utils
{
    public class ApiRequestCacheObjet
    {
        public DateTime LifeTime { get; set; }

        public string Hash { get; set; }

        public ApiRequest.ApiResponse ApiResponse { get; set; }
    }
}
