/*
 * Exposes a settable string TrackingId that every shape class here implements.
 */
namespace Dataweb.NShape.WFShapesLibrary {
	public interface IWFShape {
		string TrackingId {get; set;}
	}
}
