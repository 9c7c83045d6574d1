-- The database that App.config's "mysql" connection string points at, its user, and the tables
-- that the import and the two clear buttons use. Load it as root: mariadb < db/schema.sql
CREATE DATABASE IF NOT EXISTS pos_menu CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'pos_menu'@'localhost' IDENTIFIED BY 'pos_menu';
GRANT ALL PRIVILEGES ON pos_menu.* TO 'pos_menu'@'localhost';
USE pos_menu;

-- Written by the import (columns as their entities in src/ map them)
CREATE TABLE IF NOT EXISTS menu_groups (
  id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bg_color varchar(45),
  font_color varchar(45),
  name varchar(45),
  sort int,
  status tinyint,
  created_at timestamp NULL DEFAULT CURRENT_TIMESTAMP,
  updated_at timestamp NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS menu_categories (
  id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bg_color varchar(45),
  font_color varchar(45),
  group_id int unsigned,
  name varchar(45),
  sort int,
  status tinyint NOT NULL DEFAULT 1,
  created_at timestamp NULL DEFAULT CURRENT_TIMESTAMP,
  updated_at timestamp NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS menu_categories_to_items (
  id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY,
  category_id int unsigned NOT NULL,
  item_id int unsigned NOT NULL,
  sort int unsigned NOT NULL DEFAULT 10000,
  created_at timestamp NULL DEFAULT CURRENT_TIMESTAMP,
  updated_at timestamp NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS menu_items (
  id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bg_color varchar(45),
  description varchar(245),
  is_discountable tinyint(1),
  font_color varchar(45),
  has_variants tinyint(4),
  icon varchar(245),
  item_code varchar(45),
  item_type tinyint unsigned,
  is_modifiable tinyint(1),
  name varchar(145),
  out_of_stock tinyint(1),
  price decimal(10,2) unsigned,
  recommend tinyint(1),
  short_words varchar(45),
  sort int,
  spicy tinyint(1),
  status tinyint,
  tare int,
  tax varchar(45),
  is_taxable tinyint unsigned,
  created_at timestamp NULL DEFAULT CURRENT_TIMESTAMP,
  updated_at timestamp NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS modify_categories (
  id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bg_color varchar(45),
  font_color varchar(45),
  name varchar(45),
  sort int,
  status tinyint(4),
  created_at timestamp NULL DEFAULT CURRENT_TIMESTAMP,
  updated_at timestamp NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS modify_items (
  id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bg_color varchar(45),
  category_id int unsigned,
  description varchar(245),
  discountable tinyint(4),
  font_color varchar(45),
  icon varchar(245),
  name varchar(45),
  price decimal(10,2),
  print tinyint(4),
  sort int,
  status tinyint,
  taxable tinyint(4),
  created_at timestamp NULL DEFAULT CURRENT_TIMESTAMP,
  updated_at timestamp NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS language_lists (
  id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY,
  form_slug tinyint unsigned NOT NULL,
  language int unsigned NOT NULL,
  name varchar(145),
  ref_id int unsigned NOT NULL,
  created_at timestamp NULL DEFAULT CURRENT_TIMESTAMP,
  updated_at timestamp NULL DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP
);

-- Only emptied by the clear buttons
CREATE TABLE IF NOT EXISTS menu_addons (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_category_to_modifies (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_course (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_item_to_happy_hour (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_item_to_modifies (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_item_to_printers (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_item_to_sections (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_item_variants (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_price_lists (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_section_items (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_section_modifies (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS menu_sections (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS modify_item_to_printers (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS promotion_happy_hour_list (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS setting_modifies_to_items (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS admin_access_tokens (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS batch_histories (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS call_history (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS customers (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS driver (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS gift_card (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS gift_card_history (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS gift_card_lists (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS order_items (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS order_items_additionals (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS order_lists (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS order_payments (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS order_scheduled (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS order_split_items (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS order_splits (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS order_void_lists (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS payment_refund_lists (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS payment_void_lists (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS personal_access_tokens (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS setting_cash_drawer_lists (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS setting_warehouse_lists (id int unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY);
