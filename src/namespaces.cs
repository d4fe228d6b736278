// Namespaces that the generated files import.
namespace merit_traveller { }
namespace pb { }
namespace teldara_sc { }
namespace sx_app { }
