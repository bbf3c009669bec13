/*
 * Holds one upload type together with a map from article result tasks to their media upload tasks;
 * callers fill the map after construction.
 */
using System;
using System.Collections.Generic;

using Draderel.Common.Upload;
using Draderel.Interface;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace
{
    public class UploadMap
    {
        private UploadType type;

        public Dictionary<ResultTask<Artikel>, MediaUploadTask> Uploads { get; private set; }

        public UploadType Type
        {
            get { return this.type; }
            private set { this.type = value; }
        }

        public UploadMap(UploadType type)
        {
            this.Type = type;
            // Keys are matched through ReferenceEqualityComparer instead of the key type's default
            // equality.
            this.Uploads = new Dictionary<ResultTask<Artikel>, MediaUploadTask>(new ReferenceEqualityComparer());
        }
    }
}
