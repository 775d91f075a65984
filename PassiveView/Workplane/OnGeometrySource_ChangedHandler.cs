/*
 * Handler signature for geometry-source changes, receiving the sender and the changeview flag.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnGeometrySource_ChangedHandler(object sender, MVP_GeometrySourceChangedEventArgs e);
}
