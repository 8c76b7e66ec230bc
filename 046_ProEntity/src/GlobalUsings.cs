global using Pro.Entity.Collections;
global using Pro.Entity.Document;
global using Pro.Entity.Properties;
global using Pro.Loro;
