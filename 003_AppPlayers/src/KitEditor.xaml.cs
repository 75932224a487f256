/*
 * Defines a WPF user control that exposes the kit it edits through a Kit dependency property, so
 * bindings and styles can set it.
 */
namespace App.Players
{
	public sealed partial class KitEditor : global::System.Windows.Controls.UserControl
	{
		/// <summary>
		/// The default Kit is built once at registration, so every editor that never sets Kit
		/// shares that one object.
		/// </summary>
		public static readonly global::System.Windows.DependencyProperty KitProperty = global::System.Windows.DependencyProperty.Register("Kit", typeof(global::App.Players.Kit), typeof(global::App.Players.KitEditor), new global::System.Windows.PropertyMetadata(new global::App.Players.Kit()));
		
		public KitEditor()
		{
			this.InitializeComponent();
		}
		
		public global::App.Players.Kit Kit {
			get {
				return ((global::App.Players.Kit)(this.GetValue(KitProperty)));
			}
			set {
				this.SetValue(KitProperty, value);
			}
		}
	}
}
