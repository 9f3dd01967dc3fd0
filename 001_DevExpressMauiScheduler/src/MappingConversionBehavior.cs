/*
 * Three choices for where a scheduler mapping conversion is applied.
 */
namespace DevExpress.Maui.Scheduler {
	public enum MappingConversionBehavior {
		BetweenFieldAndMapping,
		BetweenMappingAndProperty,
		InPlaceOfMapping
	}
}
